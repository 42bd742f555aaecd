/*
 * The form collects a phone number, message text and port name, and on Send passes all three to a
 * web service object created with the form. It then shows "Sent" or "Failed" depending on the
 * boolean the service returns. Exit only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;


namespace Dravevo.CommonUI
{
    /// <summary>
    /// Sends one text message through the RALBETO service using the phone number, message and port
    /// typed in, then reports the result.
    /// </summary>
    public class frmSendRALBETO : Dravevo.Custom_Controls.BrironexForm
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox txtMessage;
        private BrironexLabel lblMessage;
        private BrironexLabel lblPhoneNo;
        private BrironexTextBox txtPhoneNo;
        private BrironexButton btnSend;
        private BrironexButton btnExit;
        private BrironexLabel lblPort;
        private BrironexTextBox txtCOMMPORT;

        #endregion
        #region Properties
        /// <summary>
        /// Holds the result of the latest Send only, overwritten on each click.
        /// </summary>
        private bool SendRALBETO=false;
        /// <summary>
        /// One service object per form, reused for every Send click.
        /// </summary>
        private WsSMSCOMMS objSMSCOMMS = new WsSMSCOMMS();
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();
        #endregion
        #region DataMembers
        #endregion
        #region Functions
        /// <summary>
        /// Disposes the designer container, which holds the labels and buttons built with
        /// this.components, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.lblMessage = new ZenroLor.BrironexLabel(this.components);
            this.lblPhoneNo = new ZenroLor.BrironexLabel(this.components);
            this.txtPhoneNo = new ZenroLor.BrironexTextBox();
            this.btnSend = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.lblPort = new ZenroLor.BrironexLabel(this.components);
            this.txtCOMMPORT = new ZenroLor.BrironexTextBox();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(88, 34);
            this.txtMessage.MaxLength = 150;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(201, 47);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(23, 37);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(50, 13);
            this.lblMessage.Text = "Message";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNo.ForeColor = System.Drawing.Color.Black;
            this.lblPhoneNo.Location = new System.Drawing.Point(23, 11);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(58, 13);
            this.lblPhoneNo.TabIndex = 0;
            this.lblPhoneNo.Text = "Phone No.";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.DecimalPlace = 2;
            this.txtPhoneNo.IsInteger = true;
            this.txtPhoneNo.IsMandatory = false;
            this.txtPhoneNo.IsNegative = false;
            this.txtPhoneNo.IsNumeric = false;
            this.txtPhoneNo.IsPercentage = false;
            this.txtPhoneNo.Location = new System.Drawing.Point(88, 8);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(201, 20);
            this.txtPhoneNo.TabIndex = 0;
            this.txtPhoneNo.Text = "0";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(88, 113);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(77, 29);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(171, 113);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 29);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.ForeColor = System.Drawing.Color.Black;
            this.lblPort.Location = new System.Drawing.Point(12, 90);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(73, 13);
            this.lblPort.TabIndex = 4;
            this.lblPort.Text = "COMM PORT";
            // 
            // txtCOMMPORT
            // 
            this.txtCOMMPORT.DecimalPlace = 2;
            this.txtCOMMPORT.IsInteger = false;
            this.txtCOMMPORT.IsMandatory = false;
            this.txtCOMMPORT.IsNegative = false;
            this.txtCOMMPORT.IsNumeric = false;
            this.txtCOMMPORT.IsPercentage = false;
            this.txtCOMMPORT.Location = new System.Drawing.Point(88, 87);
            this.txtCOMMPORT.Name = "txtCOMMPORT";
            this.txtCOMMPORT.Size = new System.Drawing.Size(201, 20);
            this.txtCOMMPORT.TabIndex = 2;
            // 
            // frmSendRALBETO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(299, 153);
            this.Controls.Add(this.txtCOMMPORT);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblPhoneNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage);
            this.Name = "frmSendRALBETO";
            this.Text = "Send RALBETO";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region FormEvents

        //-----------------------------------------Constructors -------------------------

        public frmSendRALBETO()
        {
            InitializeComponent();
        }

        public frmSendRALBETO(object Tag)
        {
            InitializeComponent();

            // Stores the caller's object for later retrieval; this form never reads it.
            this.Tag = Tag;
        }

        #endregion
        #region ControlEvents
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Nothing is checked before the call, so empty fields are sent as typed, and the phone
            // box starts as "0". The phone text goes raw while message and port go through
            // SwilConvert.ToString.
            SendRALBETO = objSMSCOMMS.wsSendRALBETO(this.txtPhoneNo.Text, SwilConvert.ToString(txtMessage.Text), SwilConvert.ToString(this.txtCOMMPORT.Text));

            if (SendRALBETO)
            {
                // Math.Min keeps Substring in range when the form title is under 30 characters, so
                // "Send RALBETO" shows in full.
                SystemClass.GlobalError.Show("Sent", Text.Substring(0, Math.Min(Text.Length, 30)), MessageBoxButtons.OK);
            }
            else 
            {
                // The failure box uses a fixed title instead of the form title.
                SystemClass.GlobalError.Show("Failed", "RALBETO Status", MessageBoxButtons.OK);
            }
        }

        #endregion
        #region GridObjectEvents

        #endregion

        #endregion

    }
}
