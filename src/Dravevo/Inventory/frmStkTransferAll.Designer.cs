namespace Dravevo.Inventory
{
    partial class frmStkTransferAll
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
            this.btnProductFilter = new ZenroLor.BrironexButton();
            this.lblOption = new ZenroLor.BrironexLabel();
            this.btnOk = new ZenroLor.BrironexButton();
            this.btnCancel = new ZenroLor.BrironexButton();
            this.SuspendLayout();
            // 
            // btnProductFilter
            // 
            this.btnProductFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProductFilter.Location = new System.Drawing.Point(14, 58);
            this.btnProductFilter.Name = "btnProductFilter";
            this.btnProductFilter.Size = new System.Drawing.Size(150, 23);
            this.btnProductFilter.TabIndex = 1;
            this.btnProductFilter.Text = "Selected &Products";
            this.btnProductFilter.UseVisualStyleBackColor = true;
            this.btnProductFilter.Click += new System.EventHandler(this.btnProductFilter_Click);
            // 
            // lblOption
            // 
            this.lblOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOption.Location = new System.Drawing.Point(45, 17);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(262, 31);
            this.lblOption.TabIndex = 0;
            this.lblOption.Text = "label1";
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(170, 58);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&All Products";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(280, 58);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmStkTransferAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 92);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.btnProductFilter);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmStkTransferAll";
            this.Text = "Transfer All Product";
            this.Load += new System.EventHandler(this.frmStkTransferAll_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexButton btnProductFilter;
        private ZenroLor.BrironexLabel lblOption;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexButton btnCancel;

    }
}
