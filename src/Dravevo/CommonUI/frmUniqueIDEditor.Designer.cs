using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public partial class frmUniqueIDEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private ZenroLor.BrironexGroupBox gbUniqueID;

        private ZenroLor.BrironexTextBox txtPromt3;
        private ZenroLor.BrironexTextBox txtPromt2;
        private ZenroLor.BrironexTextBox txtPromt1;

        private ZenroLor.BrironexLabel lblPromt3;
        private ZenroLor.BrironexLabel lblPromt2;
        private ZenroLor.BrironexLabel lblPromt1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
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

            this.gbUniqueID = new ZenroLor.BrironexGroupBox(this.components);
            this.txtPromt3 = new ZenroLor.BrironexTextBox();
            this.txtPromt2 = new ZenroLor.BrironexTextBox();
            this.txtPromt1 = new ZenroLor.BrironexTextBox();
            this.lblPromt3 = new ZenroLor.BrironexLabel(this.components);
            this.lblPromt2 = new ZenroLor.BrironexLabel(this.components);
            this.lblPromt1 = new ZenroLor.BrironexLabel(this.components);

            this.gbUniqueID.SuspendLayout();
            this.SuspendLayout();

            //BrironexGroupBox gbUniqueID
            this.gbUniqueID.Controls.Add(this.txtPromt3);
            this.gbUniqueID.Controls.Add(this.txtPromt2);
            this.gbUniqueID.Controls.Add(this.txtPromt1);
            this.gbUniqueID.Controls.Add(this.lblPromt3);
            this.gbUniqueID.Controls.Add(this.lblPromt2);
            this.gbUniqueID.Controls.Add(this.lblPromt1);
            this.gbUniqueID.Location = new System.Drawing.Point(3, 3);
            this.gbUniqueID.Name = "gbUniqueID";
            this.gbUniqueID.Size = new System.Drawing.Size(403, 62);
            this.gbUniqueID.TabIndex = 100001;
            this.gbUniqueID.TabStop = false;
            
            //BrironexTextBox txtPromt3
            this.txtPromt3.DecimalPlace = ((byte)2);
            this.txtPromt3.IsInteger = false;
            this.txtPromt3.IsMandatory = false;
            this.txtPromt3.IsNegative = true;
            this.txtPromt3.IsNumeric = false;
            this.txtPromt3.IsPercentage = false;
            this.txtPromt3.Location = new System.Drawing.Point(272, 32);
            this.txtPromt3.Name = "txtPromt3";
            this.txtPromt3.Size = new System.Drawing.Size(96, 20);
            this.txtPromt3.TabIndex = 5;
            
            //BrironexTextBox txtPromt2
            this.txtPromt2.DecimalPlace = ((byte)2);
            this.txtPromt2.IsInteger = false;
            this.txtPromt2.IsMandatory = false;
            this.txtPromt2.IsNegative = true;
            this.txtPromt2.IsNumeric = false;
            this.txtPromt2.IsPercentage = false;
            this.txtPromt2.Location = new System.Drawing.Point(153, 35);
            this.txtPromt2.Name = "txtPromt2";
            this.txtPromt2.Size = new System.Drawing.Size(96, 20);
            this.txtPromt2.TabIndex = 4;
            
            //BrironexTextBox txtPromt1
            this.txtPromt1.DecimalPlace = ((byte)2);
            this.txtPromt1.IsInteger = false;
            this.txtPromt1.IsMandatory = false;
            this.txtPromt1.IsNegative = true;
            this.txtPromt1.IsNumeric = false;
            this.txtPromt1.IsPercentage = false;
            this.txtPromt1.Location = new System.Drawing.Point(22, 35);
            this.txtPromt1.Name = "txtPromt1";
            this.txtPromt1.Size = new System.Drawing.Size(96, 20);
            this.txtPromt1.TabIndex = 3;

            //BrironexLabel lblPromt3
            this.lblPromt3.AutoSize = true;
            this.lblPromt3.Location = new System.Drawing.Point(289, 16);
            this.lblPromt3.Name = "lblPromt3";
            this.lblPromt3.Size = new System.Drawing.Size(40, 13);
            this.lblPromt3.TabIndex = 2;
            this.lblPromt3.Text = "Promt3";

            //BrironexLabel lblPromt2
            this.lblPromt2.AutoSize = true;
            this.lblPromt2.Location = new System.Drawing.Point(181, 16);
            this.lblPromt2.Name = "lblPromt2";
            this.lblPromt2.Size = new System.Drawing.Size(40, 13);
            this.lblPromt2.TabIndex = 1;
            this.lblPromt2.Text = "Promt2";

            //BrironexLabel lblPromt1
            this.lblPromt1.AutoSize = true;
            this.lblPromt1.Location = new System.Drawing.Point(43, 16);
            this.lblPromt1.Name = "lblPromt1";
            this.lblPromt1.Size = new System.Drawing.Size(40, 13);
            this.lblPromt1.TabIndex = 0;
            this.lblPromt1.Text = "Promt1";

            //frmUniqueIDEditor
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(412, 72);
            this.Controls.Add(this.gbUniqueID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUniqueIDEditor";
            this.Text = "frmUniqueIDEditor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUniqueIDEditor_KeyDown);
            this.Load += new System.EventHandler(this.frmUniqueIDEditor_Load);

            this.gbUniqueID.ResumeLayout(false);
            this.gbUniqueID.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
