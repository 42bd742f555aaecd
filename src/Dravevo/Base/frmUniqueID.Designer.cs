namespace Dravevo.Base
{
    partial class frmUniqueID
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Location = new System.Drawing.Point(2, -1);
            this.gbBase.Size = new System.Drawing.Size(305, 442);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(500, 549);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(45, 448);
            this.btnSave.Size = new System.Drawing.Size(91, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Done";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(139, 447);
            this.btnReturnBack.Size = new System.Drawing.Size(91, 31);
            this.btnReturnBack.TabIndex = 4;
            this.btnReturnBack.Text = "&Exit";
            this.btnReturnBack.UseVisualStyleBackColor = true;
            this.btnReturnBack.Visible = true;
            this.btnReturnBack.Click += new System.EventHandler(this.btnReturnBack_Click);
            // 
            // frmUniqueID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(309, 484);
            this.Name = "frmUniqueID";
            this.Text = "Unique Master";
            this.ResumeLayout(false);
        }

        #endregion
        


    }
}
