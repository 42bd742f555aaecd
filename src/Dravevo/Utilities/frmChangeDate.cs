/*
 * Shows a small dialog for editing a global entry date. CreateControls builds the label, date
 * picker and buttons, then fills the picker from the global date, or leaves it blank when that
 * date is DateTime.MinValue. OK writes the picker back to the global, storing MinValue for a blank
 * entry, while Cancel closes without touching the global.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public class frmChangeDate : ZenroLor.BrironexForm
    {
        private ZenroLor.BrironexLabel lblEntryDate;
        private ZenroLor.BrironexDateTimePicker dtpEntryDate;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        /// <summary>
        /// Created in CreateControls rather than in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmChangeDate()
        {
            InitializeComponent();
            CreateControls();
        }
        public frmChangeDate(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        private void CreateControls()
        {
            this.components = new System.ComponentModel.Container();
           
            this.lblEntryDate = new ZenroLor.BrironexLabel(this.components, 35, 20, 81, 13, "Entry Date", "lblEntryDate");
            this.dtpEntryDate = new ZenroLor.BrironexDateTimePicker(125, 17, 130, 20, "dtpEntryDate", 0, true);
            // The display and edit formats both follow the global date format.
            this.dtpEntryDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpEntryDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            // DateTime.MinValue marks that no entry date is set, so the picker is left blank
            // instead of showing that date.
            if (SystemClass.General.gbldtEntryDate != DateTime.MinValue)
            {
                dtpEntryDate.Value = SystemClass.General.gbldtEntryDate;
            }
            else
            {
                dtpEntryDate.Text = "";
            }
            this.btnOK = new ZenroLor.BrironexButton(this.components, 48, 53, 60, 23, 1, true, "O&K", "btnOK");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel = new ZenroLor.BrironexButton(this.components, 166, 50, 75, 23, 2, true, "C&ancel", "btnCancel");
            this.btnCancel.UseVisualStyleBackColor = true;

            this.Controls.Add(this.lblEntryDate);
            this.Controls.Add(this.dtpEntryDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);

            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            Shown += new System.EventHandler(frmChangeDate_Shown);
            this.SuspendLayout();
        }

        /// <summary>
        /// Moves focus to the date picker once the form is shown, so typing starts there.
        /// </summary>
        private void frmChangeDate_Shown(object sender, EventArgs e)
        {
            this.dtpEntryDate.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank picker stores DateTime.MinValue, the same marker CreateControls reads as "no
            // date", so a cleared date comes back blank the next time the dialog opens.
            if (dtpEntryDate.Text != "")
            {
                SystemClass.General.gbldtEntryDate = GeneralClass.SwilConvert.ToDateTime(dtpEntryDate.Value);
            }
            else
            {
                SystemClass.General.gbldtEntryDate = DateTime.MinValue;
            }
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 95);
            this.Name = "frmChangeDate";
            this.Text = "Change Date";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
