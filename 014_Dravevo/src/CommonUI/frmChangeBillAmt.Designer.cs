using System;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.CommonUI
{
    partial class frmChangeBillAmt : Custom_Controls.SwilForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls

        private SwilLabel lblBillAmt;
        private SwilTextBox txtCurBillAmt;
        private SwilTextBox txtCurTradeDiscAmt;
        private SwilLabel lblTradeDiscAmt;
        private SwilGroupBox gbTradeDisc;
        private SwilTextBox txtNewTradeDiscAmt;

        private SwilLabel lblEqualsTo;
        private SwilLabel lblGrossAmt;
        private SwilLabel lblPerOf;
        private SwilTextBox txtNewTradeDisc;
        private SwilGroupBox gbBillAmt;
        private SwilTextBox txtToBillAmt;
        private SwilLabel lblTo;
        private SwilTextBox txtFromBillAmt;
        private SwilLabel lblFrom;
        private SwilButton btnOK;
        private SwilButton btnCancel;
        private SwilGroupBox swilGroupBox3;

        public SwilCheckBox chkBillAmt;
        public SwilCheckBox chkTradeDisc;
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
