namespace Dravevo.Account
{
    partial class frmCounterClBal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.txtActCash = new ZenroLor.BrironexTextBox();
            this.lblCash = new ZenroLor.BrironexLabel(this.components);
            this.txtActCheque = new ZenroLor.BrironexTextBox();
            this.lblCheque = new ZenroLor.BrironexLabel(this.components);
            this.txtActCreditCard = new ZenroLor.BrironexTextBox();
            this.lblCreditCard = new ZenroLor.BrironexLabel(this.components);
            this.txtSubCreditCard = new ZenroLor.BrironexTextBox();
            this.txtClCreditCard = new ZenroLor.BrironexTextBox();
            this.txtSubCash = new ZenroLor.BrironexTextBox();
            this.txtSubCheque = new ZenroLor.BrironexTextBox();
            this.txtClCash = new ZenroLor.BrironexTextBox();
            this.txtClCheque = new ZenroLor.BrironexTextBox();
            this.lblActual = new ZenroLor.BrironexLabel(this.components);
            this.tblSubmit = new ZenroLor.BrironexLabel(this.components);
            this.lblClosingBal = new ZenroLor.BrironexLabel(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // txtActCash
            // 
            this.txtActCash.DecimalPlace = 2;
            this.txtActCash.Enabled = false;
            this.txtActCash.IsInteger = false;
            this.txtActCash.IsMandatory = false;
            this.txtActCash.IsNegative = true;
            this.txtActCash.IsNumeric = true;
            this.txtActCash.IsPercentage = false;
            this.txtActCash.Location = new System.Drawing.Point(134, 34);
            this.txtActCash.Name = "txtActCash";
            this.txtActCash.Size = new System.Drawing.Size(80, 20);
            this.txtActCash.TabIndex = 0;
            this.txtActCash.Text = "0.00";
            this.txtActCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCash.Location = new System.Drawing.Point(4, 38);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(81, 13);
            this.lblCash.TabIndex = 11;
            this.lblCash.Text = "Cash Amount";
            // 
            // txtActCheque
            // 
            this.txtActCheque.DecimalPlace = 2;
            this.txtActCheque.Enabled = false;
            this.txtActCheque.IsInteger = false;
            this.txtActCheque.IsMandatory = false;
            this.txtActCheque.IsNegative = true;
            this.txtActCheque.IsNumeric = true;
            this.txtActCheque.IsPercentage = false;
            this.txtActCheque.Location = new System.Drawing.Point(134, 63);
            this.txtActCheque.Name = "txtActCheque";
            this.txtActCheque.Size = new System.Drawing.Size(80, 20);
            this.txtActCheque.TabIndex = 3;
            this.txtActCheque.Text = "0.00";
            this.txtActCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheque.Location = new System.Drawing.Point(4, 67);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(96, 13);
            this.lblCheque.TabIndex = 12;
            this.lblCheque.Text = "Cheque Amount";
            // 
            // txtActCreditCard
            // 
            this.txtActCreditCard.DecimalPlace = 2;
            this.txtActCreditCard.Enabled = false;
            this.txtActCreditCard.IsInteger = false;
            this.txtActCreditCard.IsMandatory = false;
            this.txtActCreditCard.IsNegative = true;
            this.txtActCreditCard.IsNumeric = true;
            this.txtActCreditCard.IsPercentage = false;
            this.txtActCreditCard.Location = new System.Drawing.Point(134, 92);
            this.txtActCreditCard.Name = "txtActCreditCard";
            this.txtActCreditCard.Size = new System.Drawing.Size(80, 20);
            this.txtActCreditCard.TabIndex = 6;
            this.txtActCreditCard.Text = "0.00";
            this.txtActCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCreditCard
            // 
            this.lblCreditCard.AutoSize = true;
            this.lblCreditCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditCard.Location = new System.Drawing.Point(4, 96);
            this.lblCreditCard.Name = "lblCreditCard";
            this.lblCreditCard.Size = new System.Drawing.Size(116, 13);
            this.lblCreditCard.TabIndex = 13;
            this.lblCreditCard.Text = "Card Amount";
            // 
            // txtSubCreditCard
            // 
            this.txtSubCreditCard.DecimalPlace = 2;
            this.txtSubCreditCard.IsInteger = false;
            this.txtSubCreditCard.IsMandatory = false;
            this.txtSubCreditCard.IsNegative = true;
            this.txtSubCreditCard.IsNumeric = true;
            this.txtSubCreditCard.IsPercentage = false;
            this.txtSubCreditCard.Location = new System.Drawing.Point(232, 92);
            this.txtSubCreditCard.Name = "txtSubCreditCard";
            this.txtSubCreditCard.Size = new System.Drawing.Size(80, 20);
            this.txtSubCreditCard.TabIndex = 7;
            this.txtSubCreditCard.Text = "0.00";
            this.txtSubCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubCreditCard.TextChanged += new System.EventHandler(this.txtSubCreditCard_TextChanged);
            // 
            // txtClCreditCard
            // 
            this.txtClCreditCard.DecimalPlace = 2;
            this.txtClCreditCard.Enabled = false;
            this.txtClCreditCard.IsInteger = false;
            this.txtClCreditCard.IsMandatory = false;
            this.txtClCreditCard.IsNegative = true;
            this.txtClCreditCard.IsNumeric = true;
            this.txtClCreditCard.IsPercentage = false;
            this.txtClCreditCard.Location = new System.Drawing.Point(335, 92);
            this.txtClCreditCard.Name = "txtClCreditCard";
            this.txtClCreditCard.Size = new System.Drawing.Size(80, 20);
            this.txtClCreditCard.TabIndex = 8;
            this.txtClCreditCard.Text = "0.00";
            this.txtClCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSubCash
            // 
            this.txtSubCash.DecimalPlace = 2;
            this.txtSubCash.IsInteger = false;
            this.txtSubCash.IsMandatory = false;
            this.txtSubCash.IsNegative = true;
            this.txtSubCash.IsNumeric = true;
            this.txtSubCash.IsPercentage = false;
            this.txtSubCash.Location = new System.Drawing.Point(232, 34);
            this.txtSubCash.Name = "txtSubCash";
            this.txtSubCash.Size = new System.Drawing.Size(80, 20);
            this.txtSubCash.TabIndex = 1;
            this.txtSubCash.Text = "0.00";
            this.txtSubCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubCash.TextChanged += new System.EventHandler(this.txtSubCash_TextChanged);
            // 
            // txtSubCheque
            // 
            this.txtSubCheque.DecimalPlace = 2;
            this.txtSubCheque.IsInteger = false;
            this.txtSubCheque.IsMandatory = false;
            this.txtSubCheque.IsNegative = true;
            this.txtSubCheque.IsNumeric = true;
            this.txtSubCheque.IsPercentage = false;
            this.txtSubCheque.Location = new System.Drawing.Point(232, 63);
            this.txtSubCheque.Name = "txtSubCheque";
            this.txtSubCheque.Size = new System.Drawing.Size(80, 20);
            this.txtSubCheque.TabIndex = 4;
            this.txtSubCheque.Text = "0.00";
            this.txtSubCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubCheque.TextChanged += new System.EventHandler(this.txtSubCheque_TextChanged);
            // 
            // txtClCash
            // 
            this.txtClCash.DecimalPlace = 2;
            this.txtClCash.Enabled = false;
            this.txtClCash.IsInteger = false;
            this.txtClCash.IsMandatory = false;
            this.txtClCash.IsNegative = true;
            this.txtClCash.IsNumeric = true;
            this.txtClCash.IsPercentage = false;
            this.txtClCash.Location = new System.Drawing.Point(335, 34);
            this.txtClCash.Name = "txtClCash";
            this.txtClCash.Size = new System.Drawing.Size(80, 20);
            this.txtClCash.TabIndex = 2;
            this.txtClCash.Text = "0.00";
            this.txtClCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtClCheque
            // 
            this.txtClCheque.DecimalPlace = 2;
            this.txtClCheque.Enabled = false;
            this.txtClCheque.IsInteger = false;
            this.txtClCheque.IsMandatory = false;
            this.txtClCheque.IsNegative = true;
            this.txtClCheque.IsNumeric = true;
            this.txtClCheque.IsPercentage = false;
            this.txtClCheque.Location = new System.Drawing.Point(335, 63);
            this.txtClCheque.Name = "txtClCheque";
            this.txtClCheque.Size = new System.Drawing.Size(80, 20);
            this.txtClCheque.TabIndex = 5;
            this.txtClCheque.Text = "0.00";
            this.txtClCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblActual
            // 
            this.lblActual.AutoSize = true;
            this.lblActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActual.Location = new System.Drawing.Point(130, 9);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(89, 13);
            this.lblActual.TabIndex = 14;
            this.lblActual.Text = "Actual Amount";
            // 
            // tblSubmit
            // 
            this.tblSubmit.AutoSize = true;
            this.tblSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblSubmit.Location = new System.Drawing.Point(227, 9);
            this.tblSubmit.Name = "tblSubmit";
            this.tblSubmit.Size = new System.Drawing.Size(91, 13);
            this.tblSubmit.TabIndex = 15;
            this.tblSubmit.Text = "Submit Amount";
            // 
            // lblClosingBal
            // 
            this.lblClosingBal.AutoSize = true;
            this.lblClosingBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingBal.Location = new System.Drawing.Point(326, 9);
            this.lblClosingBal.Name = "lblClosingBal";
            this.lblClosingBal.Size = new System.Drawing.Size(98, 13);
            this.lblClosingBal.TabIndex = 16;
            this.lblClosingBal.Text = "Closing Balance";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(139, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(232, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCounterClBal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(426, 161);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblClosingBal);
            this.Controls.Add(this.tblSubmit);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.txtClCheque);
            this.Controls.Add(this.txtClCash);
            this.Controls.Add(this.txtSubCheque);
            this.Controls.Add(this.txtSubCash);
            this.Controls.Add(this.txtClCreditCard);
            this.Controls.Add(this.txtSubCreditCard);
            this.Controls.Add(this.txtActCreditCard);
            this.Controls.Add(this.lblCreditCard);
            this.Controls.Add(this.txtActCheque);
            this.Controls.Add(this.lblCheque);
            this.Controls.Add(this.txtActCash);
            this.Controls.Add(this.lblCash);
            this.Name = "frmCounterClBal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Closing Balance";
            this.Load += new System.EventHandler(this.frmCounterClBal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexTextBox txtActCash;
        private ZenroLor.BrironexLabel lblCash;
        private ZenroLor.BrironexTextBox txtActCheque;
        private ZenroLor.BrironexLabel lblCheque;
        private ZenroLor.BrironexTextBox txtActCreditCard;
        private ZenroLor.BrironexLabel lblCreditCard;
        private ZenroLor.BrironexTextBox txtSubCreditCard;
        private ZenroLor.BrironexTextBox txtClCreditCard;
        private ZenroLor.BrironexTextBox txtSubCash;
        private ZenroLor.BrironexTextBox txtSubCheque;
        private ZenroLor.BrironexTextBox txtClCash;
        private ZenroLor.BrironexTextBox txtClCheque;
        private ZenroLor.BrironexLabel lblActual;
        private ZenroLor.BrironexLabel tblSubmit;
        private ZenroLor.BrironexLabel lblClosingBal;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
    }
}
