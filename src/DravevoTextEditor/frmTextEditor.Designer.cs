namespace Dravevo.TextEditor
{
    partial class frmTextEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextEditor));
            this.textEditor1 = new C1.Win.C1Editor.C1Editor();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditor1
            // 
            this.textEditor1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditor1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditor1.Location = new System.Drawing.Point(0, 0);
            this.textEditor1.Margin = new System.Windows.Forms.Padding(2);
            this.textEditor1.MinimumSize = new System.Drawing.Size(267, 277);
            this.textEditor1.Name = "textEditor1";
            this.textEditor1.Size = new System.Drawing.Size(1010, 627);
            this.textEditor1.TabIndex = 1;
            this.textEditor1.Xml = resources.GetString("textEditor1.Xml");
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Location = new System.Drawing.Point(0, 627);
            this.c1StatusBar1.Margin = new System.Windows.Forms.Padding(2);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.Size = new System.Drawing.Size(1010, 23);
            // 
            // frmTextEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.textEditor1);
            this.Controls.Add(this.c1StatusBar1);
            this.Name = "frmTextEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text Editor";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Custom;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTextEditor_FormClosing);
            this.Load += new System.EventHandler(this.frmTextEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public C1.Win.C1Editor.C1Editor textEditor1;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
    }
}
