namespace Dravevo.CommonUI
{
    partial class frmAlert
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlert));
            this.lnlblAlert = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lnlblReceiveLocation = new System.Windows.Forms.LinkLabel();
            this.lnlblReceiveIndent = new System.Windows.Forms.LinkLabel();
            this.lnklblChqInHand = new System.Windows.Forms.LinkLabel();
            this.lnklblChqPresent = new System.Windows.Forms.LinkLabel();
            this.lnkLblDues = new System.Windows.Forms.LinkLabel();
            this.lnkLblOverDues = new System.Windows.Forms.LinkLabel();
            this.lnklblTrialBalanceMsg = new ZenroLor.BrironexLinkLabel(this.components);
            this.lnklblDuePay = new ZenroLor.BrironexLinkLabel(this.components);
            this.lnklblOverDuePay = new ZenroLor.BrironexLinkLabel(this.components);
            this.lnkSchedule = new ZenroLor.BrironexLinkLabel(this.components);
            this.SuspendLayout();
            // 
            // lnlblAlert
            // 
            this.lnlblAlert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlblAlert.Location = new System.Drawing.Point(3, 2);
            this.lnlblAlert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnlblAlert.Name = "lnlblAlert";
            this.lnlblAlert.Size = new System.Drawing.Size(175, 22);
            this.lnlblAlert.TabIndex = 1;
            this.lnlblAlert.TabStop = true;
            this.lnlblAlert.Text = "Alert Message";
            this.lnlblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnlblAlert.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // lnlblReceiveLocation
            // 
            this.lnlblReceiveLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlblReceiveLocation.Location = new System.Drawing.Point(3, 24);
            this.lnlblReceiveLocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnlblReceiveLocation.Name = "lnlblReceiveLocation";
            this.lnlblReceiveLocation.Size = new System.Drawing.Size(175, 22);
            this.lnlblReceiveLocation.TabIndex = 3;
            this.lnlblReceiveLocation.TabStop = true;
            this.lnlblReceiveLocation.Text = "Alert Message";
            this.lnlblReceiveLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnlblReceiveLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnlblReceiveLocation_LinkClicked);
            // 
            // lnlblReceiveIndent
            // 
            this.lnlblReceiveIndent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlblReceiveIndent.Location = new System.Drawing.Point(3, 44);
            this.lnlblReceiveIndent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnlblReceiveIndent.Name = "lnlblReceiveIndent";
            this.lnlblReceiveIndent.Size = new System.Drawing.Size(175, 22);
            this.lnlblReceiveIndent.TabIndex = 4;
            this.lnlblReceiveIndent.TabStop = true;
            this.lnlblReceiveIndent.Text = "Alert Message";
            this.lnlblReceiveIndent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnlblReceiveIndent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnlblReceiveIndent_LinkClicked);
            // 
            // lnklblChqInHand
            // 
            this.lnklblChqInHand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblChqInHand.Location = new System.Drawing.Point(3, 65);
            this.lnklblChqInHand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblChqInHand.Name = "lnklblChqInHand";
            this.lnklblChqInHand.Size = new System.Drawing.Size(175, 22);
            this.lnklblChqInHand.TabIndex = 5;
            this.lnklblChqInHand.TabStop = true;
            this.lnklblChqInHand.Text = "Alert Message";
            this.lnklblChqInHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblChqInHand.Click += new System.EventHandler(this.lnkLblChqInHand_Click);
            // 
            // lnklblChqPresent
            // 
            this.lnklblChqPresent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblChqPresent.Location = new System.Drawing.Point(3, 86);
            this.lnklblChqPresent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblChqPresent.Name = "lnklblChqPresent";
            this.lnklblChqPresent.Size = new System.Drawing.Size(175, 22);
            this.lnklblChqPresent.TabIndex = 6;
            this.lnklblChqPresent.TabStop = true;
            this.lnklblChqPresent.Text = "Alert Message";
            this.lnklblChqPresent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblChqPresent.Click += new System.EventHandler(this.lnklblChqPresent_Click);
            // 
            // lnkLblDues
            // 
            this.lnkLblDues.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblDues.Location = new System.Drawing.Point(3, 108);
            this.lnkLblDues.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkLblDues.Name = "lnkLblDues";
            this.lnkLblDues.Size = new System.Drawing.Size(175, 22);
            this.lnkLblDues.TabIndex = 7;
            this.lnkLblDues.TabStop = true;
            this.lnkLblDues.Text = "Alert Message";
            this.lnkLblDues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkLblDues.Click += new System.EventHandler(this.lnkLblDues_Click);
            // 
            // lnkLblOverDues
            // 
            this.lnkLblOverDues.AutoSize = true;
            this.lnkLblOverDues.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblOverDues.Location = new System.Drawing.Point(3, 132);
            this.lnkLblOverDues.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkLblOverDues.Name = "lnkLblOverDues";
            this.lnkLblOverDues.Size = new System.Drawing.Size(97, 16);
            this.lnkLblOverDues.TabIndex = 8;
            this.lnkLblOverDues.TabStop = true;
            this.lnkLblOverDues.Text = "Alert Message";
            this.lnkLblOverDues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkLblOverDues.Click += new System.EventHandler(this.lnkLblOverDues_Click);
            // 
            // lnklblTrialBalanceMsg
            // 
            this.lnklblTrialBalanceMsg.AutoSize = true;
            this.lnklblTrialBalanceMsg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnklblTrialBalanceMsg.Location = new System.Drawing.Point(3, 153);
            this.lnklblTrialBalanceMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblTrialBalanceMsg.Name = "lnklblTrialBalanceMsg";
            this.lnklblTrialBalanceMsg.Size = new System.Drawing.Size(97, 16);
            this.lnklblTrialBalanceMsg.TabIndex = 9;
            this.lnklblTrialBalanceMsg.TabStop = true;
            this.lnklblTrialBalanceMsg.Text = "Alert Message";
            this.lnklblTrialBalanceMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblTrialBalanceMsg.Click += new System.EventHandler(this.lnklblTrialBalanceMsg_Click);
            // 
            // lnklblDuePay
            // 
            this.lnklblDuePay.AutoSize = true;
            this.lnklblDuePay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnklblDuePay.Location = new System.Drawing.Point(3, 175);
            this.lnklblDuePay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblDuePay.Name = "lnklblDuePay";
            this.lnklblDuePay.Size = new System.Drawing.Size(97, 16);
            this.lnklblDuePay.TabIndex = 10;
            this.lnklblDuePay.TabStop = true;
            this.lnklblDuePay.Text = "Alert Message";
            this.lnklblDuePay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblDuePay.Click += new System.EventHandler(this.lnklblDuePay_Click);
            // 
            // lnklblOverDuePay
            // 
            this.lnklblOverDuePay.AutoSize = true;
            this.lnklblOverDuePay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lnklblOverDuePay.Location = new System.Drawing.Point(3, 197);
            this.lnklblOverDuePay.Name = "lnklblOverDuePay";
            this.lnklblOverDuePay.Size = new System.Drawing.Size(97, 16);
            this.lnklblOverDuePay.TabIndex = 11;
            this.lnklblOverDuePay.TabStop = true;
            this.lnklblOverDuePay.Text = "Alert Message";
            this.lnklblOverDuePay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnklblOverDuePay.Click += new System.EventHandler(this.lnklblOverDuePay_Click);
            // 
            // lnkSchedule
            // 
            this.lnkSchedule.AutoSize = true;
            this.lnkSchedule.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSchedule.Location = new System.Drawing.Point(3, 225);
            this.lnkSchedule.Size = new System.Drawing.Size(100, 16);
            this.lnkSchedule.Name = "lnkSchedule";
            this.lnkSchedule.Text = "Alert Message";
            this.lnkSchedule.TabIndex = 12;
            this.lnkSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkSchedule.Click += new System.EventHandler(this.lnkSchedule_Click);
            // 
            // frmAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 255);
            this.Controls.Add(this.lnklblOverDuePay);
            this.Controls.Add(this.lnklblDuePay);
            this.Controls.Add(this.lnklblTrialBalanceMsg);
            this.Controls.Add(this.lnkLblOverDues);
            this.Controls.Add(this.lnkLblDues);
            this.Controls.Add(this.lnklblChqPresent);
            this.Controls.Add(this.lnklblChqInHand);
            this.Controls.Add(this.lnlblReceiveIndent);
            this.Controls.Add(this.lnlblReceiveLocation);
            this.Controls.Add(this.lnlblAlert);
            this.Controls.Add(this.lnkSchedule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Alert Message";
            this.Load += new System.EventHandler(this.frmAlert_Load);
            this.Shown += new System.EventHandler(this.frmAlert_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.LinkLabel lnlblAlert;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.LinkLabel lnlblReceiveLocation;
        public System.Windows.Forms.LinkLabel lnlblReceiveIndent;
        public System.Windows.Forms.LinkLabel lnklblChqInHand;
        public System.Windows.Forms.LinkLabel lnklblChqPresent;
        public System.Windows.Forms.LinkLabel lnkLblDues;
        public System.Windows.Forms.LinkLabel lnkLblOverDues;
        public ZenroLor.BrironexLinkLabel lnklblTrialBalanceMsg;
        private ZenroLor.BrironexLinkLabel lnklblDuePay;
        private ZenroLor.BrironexLinkLabel lnklblOverDuePay;
        private ZenroLor.BrironexLinkLabel lnkSchedule;
    }
}
