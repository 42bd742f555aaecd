using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.IO.Compression;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using ZenroLor;

namespace Dravevo.Reports
{
    partial class frmStockQuery
    {
        private System.ComponentModel.IContainer components = null;
        private cboColorHost cboColor;
        private BrironexTextBoxHost txtMRP;
        private BrironexTextBoxHost txtBarcode;
        public BrironexTextBoxHost txtBatch;
        public cboLotHost cboLot;
        private cboVendorHost cboVendor;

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
            this.SuspendLayout();
            // 
            // frmStockQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmStockQuery";
            this.Text = "Stock Query";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
