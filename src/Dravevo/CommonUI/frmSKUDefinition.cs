/*
 * Shows a popup editor for an SKU definition string: the constructor stores the incoming value,
 * builds an editing user control from it inside the base form's group box, and wires the inherited
 * OK and Cancel buttons. OK copies the control's current value into the public SKUDefinition field
 * before closing, while Cancel closes without touching it, so callers read SKUDefinition
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data.OleDb;
using GeneralClass;
using ZenroLor;
using Dravevo.Base;

namespace Dravevo.CommonUI
{
    public class frmSKUDefinition : frmPopupBase
    {
        private IContainer components;
        public User_Controls.ucSKUDefinition ucSKUDefinition;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 190);
            this.gbBase.Size = new System.Drawing.Size(500, 145);
            this.Name = "frmSKUDefinition";
            this.Text = "SKU Definition";
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.ResumeLayout(false);
        }

        public frmSKUDefinition(String SKUDef)
        {
            // The stored value must be set before CreateControls, because the user control is
            // constructed from it.
            InitializeComponent();
            SKUDefinition = SKUDef;
            CreateControls();
        }

        public String SKUDefinition = "";
        private void CreateControls()
        {
                // The inherited buttons sit at y=150, below the 145-high group box, so with
                // heights of 33 and 32 they end at 183 and 182, inside the 190 client height.
                ucSKUDefinition = new User_Controls.ucSKUDefinition(SKUDefinition);
                
                this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnSave.Location = new System.Drawing.Point(150, 150);
                this.btnSave.Size = new System.Drawing.Size(65, 33);
                this.btnSave.TabIndex = 2;
                this.btnSave.Text = "&OK";

                this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.btnCancel.Location = new System.Drawing.Point(250, 150);
                this.btnCancel.Size = new System.Drawing.Size(88, 32);
                this.btnCancel.TabIndex = 3;
                this.btnCancel.Text = "C&ancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                this.btnSave.Click += new EventHandler(btnSave_Click);
                
                this.gbBase.Controls.Add(this.ucSKUDefinition);
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            // SKUDefinition keeps its constructor value here.
            this.Close();
        }

        private void btnSave_Click(Object sender, EventArgs e)
        {
            // The value is copied before Close so it is already set when the caller reads it.
            SKUDefinition = ucSKUDefinition.SKUDefinition;
            this.Close();
        }
    }
}
