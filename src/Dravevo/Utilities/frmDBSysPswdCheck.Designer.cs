namespace Dravevo.Utilities
{
    partial class frmDBSysPswdCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBSysPswdCheck));
            this.txtPassword = new ZenroLor.BrironexTextBox();
            this.lblPassword = new ZenroLor.BrironexLabel(this.components);
            this.btnSubmit = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.DecimalPlace = 2;
            this.txtPassword.IsInteger = false;
            this.txtPassword.IsMandatory = false;
            this.txtPassword.IsNegative = true;
            this.txtPassword.IsNumeric = false;
            this.txtPassword.IsPercentage = false;
            this.txtPassword.Location = new System.Drawing.Point(112, 17);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(163, 20);
            this.txtPassword.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 20);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(81, 13);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Enter Password";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(48, 50);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDBSysPswdCheck
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(296, 95);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDBSysPswdCheck";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Password Verification";
            this.Shown += new System.EventHandler(this.frmDBSysPswdCheck_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenroLor.BrironexTextBox txtPassword;
        private ZenroLor.BrironexLabel lblPassword;
        private ZenroLor.BrironexButton btnSubmit;
        private ZenroLor.BrironexButton btnCancel;
    }
}
