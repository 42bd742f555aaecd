using System;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.CommonUI
{
    partial class frmChangeBillAmt : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls

        private BrironexLabel lblBillAmt;
        private BrironexTextBox txtCurBillAmt;
        private BrironexTextBox txtCurTradeDiscAmt;
        private BrironexLabel lblTradeDiscAmt;
        private BrironexGroupBox gbTradeDisc;
        private BrironexTextBox txtNewTradeDiscAmt;

        private BrironexLabel lblEqualsTo;
        private BrironexLabel lblGrossAmt;
        private BrironexLabel lblPerOf;
        private BrironexTextBox txtNewTradeDisc;
        private BrironexGroupBox gbBillAmt;
        private BrironexTextBox txtToBillAmt;
        private BrironexLabel lblTo;
        private BrironexTextBox txtFromBillAmt;
        private BrironexLabel lblFrom;
        private BrironexButton btnOK;
        private BrironexButton btnCancel;
        private BrironexGroupBox swilGroupBox3;

        public BrironexCheckBox chkBillAmt;
        public BrironexCheckBox chkTradeDisc;
        #endregion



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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmChangeBillAmt";
            this.Text = "Change Bill Amount";
            this.ClientSize = new System.Drawing.Size(298, 265);
            this.Load += new EventHandler(frmChangeBillAmt_Load);
        }
        #endregion
    }
}
