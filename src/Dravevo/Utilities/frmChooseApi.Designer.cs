namespace Dravevo.Utilities
{
    partial class frmChooseApi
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
            this.lblRalbetoApi = new ZenroLor.BrironexLabel(this.components);
            this.lblBalanceApi = new ZenroLor.BrironexLabel(this.components);
            this.lblUserId = new ZenroLor.BrironexLabel(this.components);
            this.lblPassword = new ZenroLor.BrironexLabel(this.components);
            this.lblSenderId = new ZenroLor.BrironexLabel(this.components);
            this.txtSendApi = new ZenroLor.BrironexTextBox();
            this.txtBalanceApi = new ZenroLor.BrironexTextBox();
            this.txtUserId = new ZenroLor.BrironexTextBox();
            this.txtPassword = new ZenroLor.BrironexTextBox();
            this.txtSenderId = new ZenroLor.BrironexTextBox();
            this.lblKeyUser = new ZenroLor.BrironexLabel(this.components);
            this.txtKeyUser = new ZenroLor.BrironexTextBox();
            this.lblKeyPassword = new ZenroLor.BrironexLabel(this.components);
            this.lblKeySender = new ZenroLor.BrironexLabel(this.components);
            this.lblKeyPhone = new ZenroLor.BrironexLabel(this.components);
            this.lblKeyMessage = new ZenroLor.BrironexLabel(this.components);
            this.txtKeyPassword = new ZenroLor.BrironexTextBox();
            this.txtKeySender = new ZenroLor.BrironexTextBox();
            this.txtKeyReceipent = new ZenroLor.BrironexTextBox();
            this.txtKeyMessage = new ZenroLor.BrironexTextBox();
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            this.brironexGroupBox1 = new ZenroLor.BrironexGroupBox(this.components);
            this.brironexGroupBox2 = new ZenroLor.BrironexGroupBox(this.components);
            this.brironexGroupBox3 = new ZenroLor.BrironexGroupBox(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.brironexGroupBox1.SuspendLayout();
            this.brironexGroupBox2.SuspendLayout();
            this.brironexGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRalbetoApi
            // 
            this.lblRalbetoApi.AutoSize = true;
            this.lblRalbetoApi.Location = new System.Drawing.Point(16, 15);
            this.lblRalbetoApi.Name = "lblRalbetoApi";
            this.lblRalbetoApi.Size = new System.Drawing.Size(33, 13);
            this.lblRalbetoApi.TabIndex = 0;
            this.lblRalbetoApi.Text = "RALBETO ";
            // 
            // lblBalanceApi
            // 
            this.lblBalanceApi.AutoSize = true;
            this.lblBalanceApi.Location = new System.Drawing.Point(16, 45);
            this.lblBalanceApi.Name = "lblBalanceApi";
            this.lblBalanceApi.Size = new System.Drawing.Size(90, 13);
            this.lblBalanceApi.TabIndex = 2;
            this.lblBalanceApi.Text = "Balance Enquiary";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(16, 16);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(43, 13);
            this.lblUserId.TabIndex = 3;
            this.lblUserId.Text = "User ID";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(16, 45);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Password";
            // 
            // lblSenderId
            // 
            this.lblSenderId.AutoSize = true;
            this.lblSenderId.Location = new System.Drawing.Point(16, 74);
            this.lblSenderId.Name = "lblSenderId";
            this.lblSenderId.Size = new System.Drawing.Size(55, 13);
            this.lblSenderId.TabIndex = 5;
            this.lblSenderId.Text = "Sender ID";
            // 
            // txtSendApi
            // 
            this.txtSendApi.DecimalPlace = 2;
            this.txtSendApi.IsInteger = false;
            this.txtSendApi.IsMandatory = false;
            this.txtSendApi.IsNegative = true;
            this.txtSendApi.IsNumeric = false;
            this.txtSendApi.IsPercentage = false;
            this.txtSendApi.Location = new System.Drawing.Point(111, 15);
            this.txtSendApi.Name = "txtSendApi";
            this.txtSendApi.Size = new System.Drawing.Size(239, 20);
            this.txtSendApi.TabIndex = 6;
            // 
            // txtBalanceApi
            // 
            this.txtBalanceApi.DecimalPlace = 2;
            this.txtBalanceApi.IsInteger = false;
            this.txtBalanceApi.IsMandatory = false;
            this.txtBalanceApi.IsNegative = true;
            this.txtBalanceApi.IsNumeric = false;
            this.txtBalanceApi.IsPercentage = false;
            this.txtBalanceApi.Location = new System.Drawing.Point(111, 45);
            this.txtBalanceApi.Name = "txtBalanceApi";
            this.txtBalanceApi.Size = new System.Drawing.Size(239, 20);
            this.txtBalanceApi.TabIndex = 8;
            // 
            // txtUserId
            // 
            this.txtUserId.DecimalPlace = 2;
            this.txtUserId.IsInteger = false;
            this.txtUserId.IsMandatory = false;
            this.txtUserId.IsNegative = true;
            this.txtUserId.IsNumeric = false;
            this.txtUserId.IsPercentage = false;
            this.txtUserId.Location = new System.Drawing.Point(111, 19);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(239, 20);
            this.txtUserId.TabIndex = 9;
            // 
            // txtPassword
            // 
            this.txtPassword.DecimalPlace = 2;
            this.txtPassword.IsInteger = false;
            this.txtPassword.IsMandatory = false;
            this.txtPassword.IsNegative = true;
            this.txtPassword.IsNumeric = false;
            this.txtPassword.IsPercentage = false;
            this.txtPassword.Location = new System.Drawing.Point(111, 45);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(239, 20);
            this.txtPassword.TabIndex = 10;
            // 
            // txtSenderId
            // 
            this.txtSenderId.DecimalPlace = 2;
            this.txtSenderId.IsInteger = false;
            this.txtSenderId.IsMandatory = false;
            this.txtSenderId.IsNegative = true;
            this.txtSenderId.IsNumeric = false;
            this.txtSenderId.IsPercentage = false;
            this.txtSenderId.Location = new System.Drawing.Point(111, 71);
            this.txtSenderId.Name = "txtSenderId";
            this.txtSenderId.Size = new System.Drawing.Size(239, 20);
            this.txtSenderId.TabIndex = 11;
            // 
            // lblKeyUser
            // 
            this.lblKeyUser.AutoSize = true;
            this.lblKeyUser.Location = new System.Drawing.Point(16, 16);
            this.lblKeyUser.Name = "lblKeyUser";
            this.lblKeyUser.Size = new System.Drawing.Size(46, 13);
            this.lblKeyUser.TabIndex = 12;
            this.lblKeyUser.Text = " User ID";
            // 
            // txtKeyUser
            // 
            this.txtKeyUser.DecimalPlace = 2;
            this.txtKeyUser.IsInteger = false;
            this.txtKeyUser.IsMandatory = false;
            this.txtKeyUser.IsNegative = true;
            this.txtKeyUser.IsNumeric = false;
            this.txtKeyUser.IsPercentage = false;
            this.txtKeyUser.Location = new System.Drawing.Point(88, 13);
            this.txtKeyUser.Name = "txtKeyUser";
            this.txtKeyUser.Size = new System.Drawing.Size(113, 20);
            this.txtKeyUser.TabIndex = 13;
            // 
            // lblKeyPassword
            // 
            this.lblKeyPassword.AutoSize = true;
            this.lblKeyPassword.Location = new System.Drawing.Point(205, 13);
            this.lblKeyPassword.Name = "lblKeyPassword";
            this.lblKeyPassword.Size = new System.Drawing.Size(56, 13);
            this.lblKeyPassword.TabIndex = 14;
            this.lblKeyPassword.Text = " Password";
            // 
            // lblKeySender
            // 
            this.lblKeySender.AutoSize = true;
            this.lblKeySender.Location = new System.Drawing.Point(16, 47);
            this.lblKeySender.Name = "lblKeySender";
            this.lblKeySender.Size = new System.Drawing.Size(55, 13);
            this.lblKeySender.TabIndex = 15;
            this.lblKeySender.Text = "Sender ID";
            // 
            // lblKeyPhone
            // 
            this.lblKeyPhone.AutoSize = true;
            this.lblKeyPhone.Location = new System.Drawing.Point(16, 74);
            this.lblKeyPhone.Name = "lblKeyPhone";
            this.lblKeyPhone.Size = new System.Drawing.Size(73, 13);
            this.lblKeyPhone.TabIndex = 16;
            this.lblKeyPhone.Text = "Receipent No";
            // 
            // lblKeyMessage
            // 
            this.lblKeyMessage.AutoSize = true;
            this.lblKeyMessage.Location = new System.Drawing.Point(211, 44);
            this.lblKeyMessage.Name = "lblKeyMessage";
            this.lblKeyMessage.Size = new System.Drawing.Size(50, 13);
            this.lblKeyMessage.TabIndex = 17;
            this.lblKeyMessage.Text = "Message";
            // 
            // txtKeyPassword
            // 
            this.txtKeyPassword.DecimalPlace = 2;
            this.txtKeyPassword.IsInteger = false;
            this.txtKeyPassword.IsMandatory = false;
            this.txtKeyPassword.IsNegative = true;
            this.txtKeyPassword.IsNumeric = false;
            this.txtKeyPassword.IsPercentage = false;
            this.txtKeyPassword.Location = new System.Drawing.Point(261, 13);
            this.txtKeyPassword.Name = "txtKeyPassword";
            this.txtKeyPassword.Size = new System.Drawing.Size(107, 20);
            this.txtKeyPassword.TabIndex = 18;
            // 
            // txtKeySender
            // 
            this.txtKeySender.DecimalPlace = 2;
            this.txtKeySender.IsInteger = false;
            this.txtKeySender.IsMandatory = false;
            this.txtKeySender.IsNegative = true;
            this.txtKeySender.IsNumeric = false;
            this.txtKeySender.IsPercentage = false;
            this.txtKeySender.Location = new System.Drawing.Point(88, 41);
            this.txtKeySender.Name = "txtKeySender";
            this.txtKeySender.Size = new System.Drawing.Size(113, 20);
            this.txtKeySender.TabIndex = 19;
            // 
            // txtKeyReceipent
            // 
            this.txtKeyReceipent.DecimalPlace = 2;
            this.txtKeyReceipent.IsInteger = false;
            this.txtKeyReceipent.IsMandatory = false;
            this.txtKeyReceipent.IsNegative = true;
            this.txtKeyReceipent.IsNumeric = false;
            this.txtKeyReceipent.IsPercentage = false;
            this.txtKeyReceipent.Location = new System.Drawing.Point(88, 71);
            this.txtKeyReceipent.Name = "txtKeyReceipent";
            this.txtKeyReceipent.Size = new System.Drawing.Size(113, 20);
            this.txtKeyReceipent.TabIndex = 20;
            // 
            // txtKeyMessage
            // 
            this.txtKeyMessage.DecimalPlace = 2;
            this.txtKeyMessage.IsInteger = false;
            this.txtKeyMessage.IsMandatory = false;
            this.txtKeyMessage.IsNegative = true;
            this.txtKeyMessage.IsNumeric = false;
            this.txtKeyMessage.IsPercentage = false;
            this.txtKeyMessage.Location = new System.Drawing.Point(261, 44);
            this.txtKeyMessage.Name = "txtKeyMessage";
            this.txtKeyMessage.Size = new System.Drawing.Size(107, 20);
            this.txtKeyMessage.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(117, 313);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // brironexGroupBox1
            // 
            this.brironexGroupBox1.Controls.Add(this.txtSendApi);
            this.brironexGroupBox1.Controls.Add(this.lblRalbetoApi);
            this.brironexGroupBox1.Controls.Add(this.txtBalanceApi);
            this.brironexGroupBox1.Controls.Add(this.lblBalanceApi);
            this.brironexGroupBox1.Location = new System.Drawing.Point(9, 10);
            this.brironexGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.brironexGroupBox1.Name = "brironexGroupBox1";
            this.brironexGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.brironexGroupBox1.Size = new System.Drawing.Size(374, 75);
            this.brironexGroupBox1.TabIndex = 23;
            this.brironexGroupBox1.TabStop = false;
            this.brironexGroupBox1.Text = "URL";
            // 
            // brironexGroupBox2
            // 
            this.brironexGroupBox2.Controls.Add(this.lblKeyUser);
            this.brironexGroupBox2.Controls.Add(this.txtKeyUser);
            this.brironexGroupBox2.Controls.Add(this.lblKeyPassword);
            this.brironexGroupBox2.Controls.Add(this.txtKeyReceipent);
            this.brironexGroupBox2.Controls.Add(this.txtKeyMessage);
            this.brironexGroupBox2.Controls.Add(this.lblKeyPhone);
            this.brironexGroupBox2.Controls.Add(this.txtKeyPassword);
            this.brironexGroupBox2.Controls.Add(this.lblKeySender);
            this.brironexGroupBox2.Controls.Add(this.lblKeyMessage);
            this.brironexGroupBox2.Controls.Add(this.txtKeySender);
            this.brironexGroupBox2.Location = new System.Drawing.Point(9, 93);
            this.brironexGroupBox2.Name = "brironexGroupBox2";
            this.brironexGroupBox2.Size = new System.Drawing.Size(374, 101);
            this.brironexGroupBox2.TabIndex = 24;
            this.brironexGroupBox2.TabStop = false;
            this.brironexGroupBox2.Text = "Keywords";
            // 
            // brironexGroupBox3
            // 
            this.brironexGroupBox3.Controls.Add(this.txtUserId);
            this.brironexGroupBox3.Controls.Add(this.lblUserId);
            this.brironexGroupBox3.Controls.Add(this.lblPassword);
            this.brironexGroupBox3.Controls.Add(this.txtPassword);
            this.brironexGroupBox3.Controls.Add(this.txtSenderId);
            this.brironexGroupBox3.Controls.Add(this.lblSenderId);
            this.brironexGroupBox3.Location = new System.Drawing.Point(9, 201);
            this.brironexGroupBox3.Name = "brironexGroupBox3";
            this.brironexGroupBox3.Size = new System.Drawing.Size(374, 105);
            this.brironexGroupBox3.TabIndex = 25;
            this.brironexGroupBox3.TabStop = false;
            this.brironexGroupBox3.Text = "Information";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(198, 313);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 26;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmChooseApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 341);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.brironexGroupBox3);
            this.Controls.Add(this.brironexGroupBox2);
            this.Controls.Add(this.brironexGroupBox1);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmChooseApi";
            this.Text = "RALBETO Options";
            this.Load += new System.EventHandler(this.frmChooseApi_Load);
            this.brironexGroupBox1.ResumeLayout(false);
            this.brironexGroupBox1.PerformLayout();
            this.brironexGroupBox2.ResumeLayout(false);
            this.brironexGroupBox2.PerformLayout();
            this.brironexGroupBox3.ResumeLayout(false);
            this.brironexGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private ZenroLor.BrironexLabel lblRalbetoApi;
        private ZenroLor.BrironexLabel lblBalanceApi;
        private ZenroLor.BrironexLabel lblUserId;
        private ZenroLor.BrironexLabel lblPassword;
        private ZenroLor.BrironexLabel lblSenderId;
        private ZenroLor.BrironexTextBox txtSendApi;
        private ZenroLor.BrironexTextBox txtBalanceApi;
        private ZenroLor.BrironexTextBox txtUserId;
        private ZenroLor.BrironexTextBox txtPassword;
        private ZenroLor.BrironexTextBox txtSenderId;
        private ZenroLor.BrironexLabel lblKeyUser;
        private ZenroLor.BrironexTextBox txtKeyUser;
        private ZenroLor.BrironexLabel lblKeyPassword;
        private ZenroLor.BrironexLabel lblKeySender;
        private ZenroLor.BrironexLabel lblKeyPhone;
        private ZenroLor.BrironexLabel lblKeyMessage;
        private ZenroLor.BrironexTextBox txtKeyPassword;
        private ZenroLor.BrironexTextBox txtKeySender;
        private ZenroLor.BrironexTextBox txtKeyReceipent;
        private ZenroLor.BrironexTextBox txtKeyMessage;
        private ZenroLor.BrironexButton btnSave;
        private ZenroLor.BrironexGroupBox brironexGroupBox1;
        private ZenroLor.BrironexGroupBox brironexGroupBox2;
        private ZenroLor.BrironexGroupBox brironexGroupBox3;
        private ZenroLor.BrironexButton btnExit;
    }
}
