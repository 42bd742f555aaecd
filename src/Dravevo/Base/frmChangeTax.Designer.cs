namespace Dravevo.Base
{
    partial class frmChangeTax
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexRadioButton rbDoNrefund;
        private ZenroLor.BrironexRadioButton rbClaimTaxNAdj;
        private ZenroLor.BrironexRadioButton rbClaimTaxAdj;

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
            this.rbClaimTaxAdj = new ZenroLor.BrironexRadioButton(this.components);
            this.rbClaimTaxNAdj = new ZenroLor.BrironexRadioButton(this.components);
            this.rbDoNrefund = new ZenroLor.BrironexRadioButton(this.components);
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.rbDoNrefund);
            this.gbBase.Controls.Add(this.rbClaimTaxNAdj);
            this.gbBase.Controls.Add(this.rbClaimTaxAdj);
            this.gbBase.Size = new System.Drawing.Size(248, 104);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(134, 110);
            this.btnCancel.Size = new System.Drawing.Size(70, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(60, 110);
            this.btnSave.Size = new System.Drawing.Size(70, 28);
            this.btnSave.Text = "Ok";
            this.btnSave.TabIndex = 3;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(131, 113);
            this.btnReturnBack.Size = new System.Drawing.Size(70, 28);
            // 
            // rbClaimTaxAdj
            // 
            this.rbClaimTaxAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClaimTaxAdj.AutoSize = true;
            this.rbClaimTaxAdj.Location = new System.Drawing.Point(31, 19);
            this.rbClaimTaxAdj.Name = "rbClaimTaxAdj";
            this.rbClaimTaxAdj.Size = new System.Drawing.Size(145, 17);
            this.rbClaimTaxAdj.TabIndex = 0;
            this.rbClaimTaxAdj.TabStop = true;
            this.rbClaimTaxAdj.Text = "Claim Tax And Adjust";
            this.rbClaimTaxAdj.UseVisualStyleBackColor = true;
            // 
            // rbClaimTaxNAdj
            // 
            this.rbClaimTaxNAdj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClaimTaxNAdj.AutoSize = true;
            this.rbClaimTaxNAdj.Location = new System.Drawing.Point(31, 45);
            this.rbClaimTaxNAdj.Name = "rbClaimTaxNAdj";
            this.rbClaimTaxNAdj.Size = new System.Drawing.Size(169, 17);
            this.rbClaimTaxNAdj.TabIndex = 1;
            this.rbClaimTaxNAdj.TabStop = true;
            this.rbClaimTaxNAdj.Text = "Claim Tax And Not Adjust";
            this.rbClaimTaxNAdj.UseVisualStyleBackColor = true;
            // 
            // rbDoNrefund
            // 
            this.rbDoNrefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDoNrefund.AutoSize = true;
            this.rbDoNrefund.Location = new System.Drawing.Point(31, 69);
            this.rbDoNrefund.Name = "rbDoNrefund";
            this.rbDoNrefund.Size = new System.Drawing.Size(135, 17);
            this.rbDoNrefund.TabIndex = 2;
            this.rbDoNrefund.TabStop = true;
            this.rbDoNrefund.Text = "Do Not Refund Tax";
            this.rbDoNrefund.UseVisualStyleBackColor = true;
            // 
            // frmChangeTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 145);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmChangeTax";
            this.Text = "Change Tax To";
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
