/*
 * Asks for one value in a fixed, centred dialog with no control box, so the OK button is the only
 * close it shows; the caller sets the text box's input flags and default text, and TextBoxValue
 * gets the typed text only on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Small fixed dialog with one label and one text box. The caller reads TextBoxValue after it
    /// closes.
    /// </summary>
    public class frmInfoBox : BrironexForm
    {

        private System.ComponentModel.IContainer components;

        private ZenroLor.BrironexTextBox txtInfo;
        private ZenroLor.BrironexLabel lblInfo;
        private ZenroLor.BrironexButton btnOK;


        /// <summary>
        /// Set from the text box only when OK is clicked. Until then it holds the empty string.
        /// </summary>
        public object TextBoxValue = "";
        public frmInfoBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The input flags are applied before the default text is put into the box.
        /// </summary>
        public frmInfoBox(string LabelText, string DefTextBoxValue, bool IsInteger, bool IsNumeric,bool IsNegative,bool IsPercentage)
        {
            // InitializeComponent creates lblInfo and txtInfo and sets every input flag to false,
            // so it must run before the caller's flags and text are applied.
            InitializeComponent();
            lblInfo.Text = LabelText;
            txtInfo.IsNumeric = IsNumeric;
            txtInfo.IsInteger = IsInteger; 
            txtInfo.IsNegative = IsNegative;
            txtInfo.IsPercentage = IsPercentage;
            txtInfo.Text = DefTextBoxValue;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text is kept as a string in an object field, so the caller casts or converts it.
            TextBoxValue = txtInfo.Text;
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
            this.components = new System.ComponentModel.Container();
            this.txtInfo = new ZenroLor.BrironexTextBox();
            this.lblInfo = new ZenroLor.BrironexLabel(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.DecimalPlace = 2;
            this.txtInfo.IsInteger = false;
            this.txtInfo.IsMandatory = false;
            this.txtInfo.IsNegative = false;
            this.txtInfo.IsNumeric = false;
            this.txtInfo.IsPercentage = false;
            this.txtInfo.Location = new System.Drawing.Point(70, 10);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(66, 20);
            this.txtInfo.TabIndex = 3;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(-1, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(70, 13);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Information";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(43, 21);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmInfoBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.ClientSize = new System.Drawing.Size(195, 44);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInfoBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
