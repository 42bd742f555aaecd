namespace Dravevo.Utilities
{
    partial class frmSendRalbeto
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
            this.lblMobileNo = new ZenroLor.BrironexLabel(this.components);
            this.lblMessage = new ZenroLor.BrironexLabel(this.components);
            this.rtxtMessage = new ZenroLor.BrironexRichTextBox();
            this.txtMobileNo = new ZenroLor.BrironexTextBox();
            this.btnSend = new ZenroLor.BrironexButton(this.components);
            this.btnBalance = new ZenroLor.BrironexButton(this.components);
            this.btnOptions = new ZenroLor.BrironexButton(this.components);
            this.btnContact = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(12, 11);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(78, 13);
            this.lblMobileNo.TabIndex = 0;
            this.lblMobileNo.Text = "Mobile Number";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 37);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(50, 13);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Message";
            // 
            // rtxtMessage
            // 
            this.rtxtMessage.Location = new System.Drawing.Point(105, 37);
            this.rtxtMessage.Name = "rtxtMessage";
            this.rtxtMessage.Size = new System.Drawing.Size(289, 96);
            this.rtxtMessage.TabIndex = 2;
            this.rtxtMessage.Text = "";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.DecimalPlace = 2;
            this.txtMobileNo.IsInteger = false;
            this.txtMobileNo.IsMandatory = false;
            this.txtMobileNo.IsNegative = true;
            this.txtMobileNo.IsNumeric = false;
            this.txtMobileNo.IsPercentage = false;
            this.txtMobileNo.Location = new System.Drawing.Point(105, 11);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(289, 20);
            this.txtMobileNo.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(86, 150);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(68, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "S&end";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnBalance
            // 
            this.btnBalance.Location = new System.Drawing.Point(163, 150);
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Size = new System.Drawing.Size(68, 23);
            this.btnBalance.TabIndex = 5;
            this.btnBalance.Text = "&Balance";
            this.btnBalance.UseVisualStyleBackColor = true;
            this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(237, 150);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(92, 23);
            this.btnOptions.TabIndex = 6;
            this.btnOptions.Text = "&RALBETO Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnContact
            // 
            this.btnContact.Location = new System.Drawing.Point(12, 150);
            this.btnContact.Name = "btnContact";
            this.btnContact.Size = new System.Drawing.Size(68, 23);
            this.btnContact.TabIndex = 3;
            this.btnContact.Text = "&Contact";
            this.btnContact.UseVisualStyleBackColor = true;
            this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(335, 150);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSendRalbeto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(411, 185);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnContact);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnBalance);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtMobileNo);
            this.Controls.Add(this.rtxtMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblMobileNo);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSendRalbeto";
            this.Tag = "803";
            this.Text = "Send RALBETO";
            this.Load += new System.EventHandler(this.frmSendRalbeto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblMobileNo;
        private ZenroLor.BrironexLabel lblMessage;
        private ZenroLor.BrironexRichTextBox rtxtMessage;
        private ZenroLor.BrironexTextBox txtMobileNo;
        private ZenroLor.BrironexButton btnSend;
        private ZenroLor.BrironexButton btnBalance;
        private ZenroLor.BrironexButton btnOptions;
        private ZenroLor.BrironexButton btnContact;
        private ZenroLor.BrironexButton btnExit;
    }
}
