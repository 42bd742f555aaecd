namespace Dravevo.Payroll {
    partial class AdvanceEntry {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private VelveMex.DataSets.dsAdvEntry dsAdvEntryList;
        private VelveMex.DataSets.dsAdvEntry dsAdvEntry;
        private Custom_Controls.ddEmployee ddEmployee;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AdvanceEntry";
            this.Text = "Advance Entry";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.gbBase.Size = new System.Drawing.Size(600, 650);
            this.ClientSize = new System.Drawing.Size(600, 650);
        }

        #endregion
    }
}
