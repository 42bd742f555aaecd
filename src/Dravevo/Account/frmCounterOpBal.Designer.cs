namespace Dravevo.Account
{
    partial class frmCounterOpBal
    {
        private System.ComponentModel.IContainer components;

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
            this.lblMsg = new ZenroLor.BrironexLabel(this.components);
            this.txtOpBal = new ZenroLor.BrironexTextBox();
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.txtSubmitAmt = new ZenroLor.BrironexTextBox();
            this.lblSubmitAmt = new ZenroLor.BrironexLabel(this.components);
            this.lblClosingBal = new ZenroLor.BrironexLabel(this.components);
            this.txtClosingBal = new ZenroLor.BrironexTextBox();
            this.lblAbNormal = new ZenroLor.BrironexLabel(this.components);
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(6, 33);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(197, 13);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "Your Opening Balance Amount is ";
            // 
            // txtOpBal
            // 
            this.txtOpBal.DecimalPlace = 2;
            this.txtOpBal.IsInteger = false;
            this.txtOpBal.IsMandatory = false;
            this.txtOpBal.IsNegative = true;
            this.txtOpBal.IsNumeric = true;
            this.txtOpBal.IsPercentage = false;
            this.txtOpBal.Location = new System.Drawing.Point(204, 30);
            this.txtOpBal.Name = "txtOpBal";
            this.txtOpBal.Size = new System.Drawing.Size(80, 20);
            this.txtOpBal.TabIndex = 0;
            this.txtOpBal.Text = "0.00";
            this.txtOpBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(142, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(67, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 22);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSubmitAmt
            // 
            this.txtSubmitAmt.DecimalPlace = 2;
            this.txtSubmitAmt.IsInteger = false;
            this.txtSubmitAmt.IsMandatory = false;
            this.txtSubmitAmt.IsNegative = true;
            this.txtSubmitAmt.IsNumeric = true;
            this.txtSubmitAmt.IsPercentage = false;
            this.txtSubmitAmt.Location = new System.Drawing.Point(204, 51);
            this.txtSubmitAmt.Name = "txtSubmitAmt";
            this.txtSubmitAmt.Size = new System.Drawing.Size(80, 20);
            this.txtSubmitAmt.TabIndex = 4;
            this.txtSubmitAmt.Text = "0.00";
            this.txtSubmitAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubmitAmt.TextChanged += new System.EventHandler(this.txtSubmitAmt_TextChanged);
            // 
            // lblSubmitAmt
            // 
            this.lblSubmitAmt.AutoSize = true;
            this.lblSubmitAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubmitAmt.Location = new System.Drawing.Point(6, 53);
            this.lblSubmitAmt.Name = "lblSubmitAmt";
            this.lblSubmitAmt.Size = new System.Drawing.Size(91, 13);
            this.lblSubmitAmt.TabIndex = 5;
            this.lblSubmitAmt.Text = "Submit Amount";
            // 
            // lblClosingBal
            // 
            this.lblClosingBal.AutoSize = true;
            this.lblClosingBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingBal.Location = new System.Drawing.Point(6, 75);
            this.lblClosingBal.Name = "lblClosingBal";
            this.lblClosingBal.Size = new System.Drawing.Size(98, 13);
            this.lblClosingBal.TabIndex = 7;
            this.lblClosingBal.Text = "Closing Balance";
            // 
            // txtClosingBal
            // 
            this.txtClosingBal.DecimalPlace = 2;
            this.txtClosingBal.Enabled = false;
            this.txtClosingBal.IsInteger = false;
            this.txtClosingBal.IsMandatory = false;
            this.txtClosingBal.IsNegative = true;
            this.txtClosingBal.IsNumeric = true;
            this.txtClosingBal.IsPercentage = false;
            this.txtClosingBal.Location = new System.Drawing.Point(204, 72);
            this.txtClosingBal.Name = "txtClosingBal";
            this.txtClosingBal.Size = new System.Drawing.Size(80, 20);
            this.txtClosingBal.TabIndex = 8;
            this.txtClosingBal.Text = "0.00";
            this.txtClosingBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAbNormal
            // 
            this.lblAbNormal.AutoSize = true;
            this.lblAbNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbNormal.Location = new System.Drawing.Point(40, 9);
            this.lblAbNormal.Name = "lblAbNormal";
            this.lblAbNormal.Size = new System.Drawing.Size(188, 13);
            this.lblAbNormal.TabIndex = 9;
            this.lblAbNormal.Text = "Last Time Abnormal Shut Down ";
            // 
            // frmCounterOpBal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(287, 124);
            this.Controls.Add(this.lblAbNormal);
            this.Controls.Add(this.txtClosingBal);
            this.Controls.Add(this.lblClosingBal);
            this.Controls.Add(this.txtSubmitAmt);
            this.Controls.Add(this.lblSubmitAmt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtOpBal);
            this.Controls.Add(this.lblMsg);
            this.Name = "frmCounterOpBal";
            this.Text = "Counter Opening Balance";
            this.Load += new System.EventHandler(this.frmCounterOpBal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblMsg;
        private ZenroLor.BrironexTextBox txtOpBal;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexTextBox txtSubmitAmt;
        private ZenroLor.BrironexLabel lblSubmitAmt;
        private ZenroLor.BrironexLabel lblClosingBal;
        private ZenroLor.BrironexTextBox txtClosingBal;
        private ZenroLor.BrironexLabel lblAbNormal;
    }
}
