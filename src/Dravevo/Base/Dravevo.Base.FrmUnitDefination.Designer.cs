#pragma warning disable 1591

namespace Dravevo.Base
{
    partial class frmUnitDefination
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ZenroLor.BrironexTrueDbGridNew dgUnit;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitDefination));
            this.dgUnit = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // dgUnit
            // 
            this.dgUnit.AllowColMove = false;
            this.dgUnit.AllowFilter = false;
            this.dgUnit.AllowSort = false;
            this.dgUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgUnit.CaptionHeight = 17;
            this.dgUnit.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgUnit.CellTipsDelay = 200;
            this.dgUnit.ColumnHeaders = false;
            this.dgUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUnit.Images"))));
            this.dgUnit.Location = new System.Drawing.Point(0, 0);
            this.dgUnit.Name = "dgUnit";
            this.dgUnit.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUnit.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUnit.PreviewInfo.ZoomFactor = 75;
            this.dgUnit.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUnit.PrintInfo.PageSettings")));
            this.dgUnit.RecordSelectors = false;
            this.dgUnit.RowHeight = 20;
            this.dgUnit.Size = new System.Drawing.Size(685, 18);
            this.dgUnit.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgUnit.TabIndex = 1;
            this.dgUnit.WrapCellPointer = true;
            this.dgUnit.PropBag = resources.GetString("dgUnit.PropBag");
            this.dgUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgUnit_KeyDown);
            this.dgUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgUnit_KeyUp);
            // 
            // frmUnitDefination
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(685, 18);
            this.ControlBox = false;
            this.Controls.Add(this.dgUnit);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUnitDefination";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Unit Definition Editor";
            ((System.ComponentModel.ISupportInitialize)(this.dgUnit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
