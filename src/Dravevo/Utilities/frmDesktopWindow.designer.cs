using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public partial class frmDesktopWindow : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDesktopWindow));
            brironexDesktopButton1 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton2 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton3 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton4 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton5 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton6 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton7 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton8 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton9 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton10 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton11 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton12 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton13 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton14 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton15 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton16 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton17 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton18 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton19 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton20 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton21 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton22 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton23 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton24 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton25 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton26 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton27 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton28 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton29 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            brironexDesktopButton30 = new Dravevo.Custom_Controls.BrironexDesktopButton();
            btnSetDesktop = new ZenroLor.BrironexButton(this.components);
            btnCalc = new ZenroLor.BrironexButton(this.components);
            btnSpreadSheet = new ZenroLor.BrironexButton(this.components);
            btnBackUp = new ZenroLor.BrironexButton(this.components);
            btnTextEditor = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // brironexDesktopButton1
            // 
            brironexDesktopButton1.AutoEllipsis = true;
            brironexDesktopButton1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton1.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton1.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton1.Location = new System.Drawing.Point(3, 24);
            brironexDesktopButton1.Name = "brironexDesktopButton1";
            brironexDesktopButton1.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton1.TabIndex = 0;
            brironexDesktopButton1.Text = "brironexDesktopButton1";
            brironexDesktopButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton1.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton2
            // 
            brironexDesktopButton2.AutoEllipsis = true;
            brironexDesktopButton2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton2.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton2.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton2.Location = new System.Drawing.Point(3, 114);
            brironexDesktopButton2.Name = "brironexDesktopButton2";
            brironexDesktopButton2.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton2.TabIndex = 1;
            brironexDesktopButton2.Text = "brironexDesktopButton2";
            brironexDesktopButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton2.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton3
            // 
            brironexDesktopButton3.AutoEllipsis = true;
            brironexDesktopButton3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton3.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton3.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton3.Location = new System.Drawing.Point(3, 204);
            brironexDesktopButton3.Name = "brironexDesktopButton3";
            brironexDesktopButton3.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton3.TabIndex = 2;
            brironexDesktopButton3.Text = "brironexDesktopButton3";
            brironexDesktopButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton3.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton4
            // 
            brironexDesktopButton4.AutoEllipsis = true;
            brironexDesktopButton4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton4.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton4.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton4.Location = new System.Drawing.Point(3, 294);
            brironexDesktopButton4.Name = "brironexDesktopButton4";
            brironexDesktopButton4.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton4.TabIndex = 3;
            brironexDesktopButton4.Text = "brironexDesktopButton4";
            brironexDesktopButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton4.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton5
            // 
            brironexDesktopButton5.AutoEllipsis = true;
            brironexDesktopButton5.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton5.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton5.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton5.Location = new System.Drawing.Point(3, 384);
            brironexDesktopButton5.Name = "brironexDesktopButton5";
            brironexDesktopButton5.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton5.TabIndex = 4;
            brironexDesktopButton5.Text = "brironexDesktopButton5";
            brironexDesktopButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton5.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton6
            // 
            brironexDesktopButton6.AutoEllipsis = true;
            brironexDesktopButton6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton6.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton6.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton6.Location = new System.Drawing.Point(109, 24);
            brironexDesktopButton6.Name = "brironexDesktopButton6";
            brironexDesktopButton6.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton6.TabIndex = 5;
            brironexDesktopButton6.Text = "brironexDesktopButton6";
            brironexDesktopButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton6.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton7
            // 
            brironexDesktopButton7.AutoEllipsis = true;
            brironexDesktopButton7.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton7.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton7.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton7.Location = new System.Drawing.Point(109, 114);
            brironexDesktopButton7.Name = "brironexDesktopButton7";
            brironexDesktopButton7.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton7.TabIndex = 6;
            brironexDesktopButton7.Text = "brironexDesktopButton7";
            brironexDesktopButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton7.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton8
            // 
            brironexDesktopButton8.AutoEllipsis = true;
            brironexDesktopButton8.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton8.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton8.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton8.Location = new System.Drawing.Point(109, 204);
            brironexDesktopButton8.Name = "brironexDesktopButton8";
            brironexDesktopButton8.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton8.TabIndex = 7;
            brironexDesktopButton8.Text = "brironexDesktopButton8";
            brironexDesktopButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton8.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton9
            // 
            brironexDesktopButton9.AutoEllipsis = true;
            brironexDesktopButton9.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton9.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton9.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton9.Location = new System.Drawing.Point(109, 294);
            brironexDesktopButton9.Name = "brironexDesktopButton9";
            brironexDesktopButton9.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton9.TabIndex = 8;
            brironexDesktopButton9.Text = "brironexDesktopButton9";
            brironexDesktopButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton9.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton10
            // 
            brironexDesktopButton10.AutoEllipsis = true;
            brironexDesktopButton10.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton10.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton10.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton10.Location = new System.Drawing.Point(109, 384);
            brironexDesktopButton10.Name = "brironexDesktopButton10";
            brironexDesktopButton10.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton10.TabIndex = 9;
            brironexDesktopButton10.Text = "brironexDesktopButton10";
            brironexDesktopButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton10.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton11
            // 
            brironexDesktopButton11.AutoEllipsis = true;
            brironexDesktopButton11.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton11.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton11.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton11.Location = new System.Drawing.Point(215, 24);
            brironexDesktopButton11.Name = "brironexDesktopButton11";
            brironexDesktopButton11.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton11.TabIndex = 10;
            brironexDesktopButton11.Text = "brironexDesktopButton11";
            brironexDesktopButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton11.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton12
            // 
            brironexDesktopButton12.AutoEllipsis = true;
            brironexDesktopButton12.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton12.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton12.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton12.Location = new System.Drawing.Point(215, 114);
            brironexDesktopButton12.Name = "brironexDesktopButton12";
            brironexDesktopButton12.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton12.TabIndex = 11;
            brironexDesktopButton12.Text = "brironexDesktopButton12";
            brironexDesktopButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton12.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton13
            // 
            brironexDesktopButton13.AutoEllipsis = true;
            brironexDesktopButton13.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton13.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton13.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton13.Location = new System.Drawing.Point(215, 204);
            brironexDesktopButton13.Name = "brironexDesktopButton13";
            brironexDesktopButton13.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton13.TabIndex = 12;
            brironexDesktopButton13.Text = "brironexDesktopButton13";
            brironexDesktopButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton13.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton14
            // 
            brironexDesktopButton14.AutoEllipsis = true;
            brironexDesktopButton14.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton14.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton14.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton14.Location = new System.Drawing.Point(215, 294);
            brironexDesktopButton14.Name = "brironexDesktopButton14";
            brironexDesktopButton14.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton14.TabIndex = 13;
            brironexDesktopButton14.Text = "brironexDesktopButton14";
            brironexDesktopButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton14.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton15
            // 
            brironexDesktopButton15.AutoEllipsis = true;
            brironexDesktopButton15.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton15.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton15.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton15.Location = new System.Drawing.Point(215, 384);
            brironexDesktopButton15.Name = "brironexDesktopButton15";
            brironexDesktopButton15.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton15.TabIndex = 14;
            brironexDesktopButton15.Text = "brironexDesktopButton15";
            brironexDesktopButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton15.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton16
            // 
            brironexDesktopButton16.AutoEllipsis = true;
            brironexDesktopButton16.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton16.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton16.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton16.Location = new System.Drawing.Point(321, 24);
            brironexDesktopButton16.Name = "brironexDesktopButton16";
            brironexDesktopButton16.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton16.TabIndex = 15;
            brironexDesktopButton16.Text = "brironexDesktopButton16";
            brironexDesktopButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton16.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton17
            // 
            brironexDesktopButton17.AutoEllipsis = true;
            brironexDesktopButton17.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton17.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton17.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton17.Location = new System.Drawing.Point(321, 114);
            brironexDesktopButton17.Name = "brironexDesktopButton17";
            brironexDesktopButton17.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton17.TabIndex = 16;
            brironexDesktopButton17.Text = "brironexDesktopButton17";
            brironexDesktopButton17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton17.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton18
            // 
            brironexDesktopButton18.AutoEllipsis = true;
            brironexDesktopButton18.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton18.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton18.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton18.Location = new System.Drawing.Point(321, 204);
            brironexDesktopButton18.Name = "brironexDesktopButton18";
            brironexDesktopButton18.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton18.TabIndex = 17;
            brironexDesktopButton18.Text = "brironexDesktopButton18";
            brironexDesktopButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton18.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton19
            // 
            brironexDesktopButton19.AutoEllipsis = true;
            brironexDesktopButton19.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton19.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton19.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton19.Location = new System.Drawing.Point(321, 294);
            brironexDesktopButton19.Name = "brironexDesktopButton19";
            brironexDesktopButton19.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton19.TabIndex = 18;
            brironexDesktopButton19.Text = "brironexDesktopButton19";
            brironexDesktopButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton19.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton20
            // 
            brironexDesktopButton20.AutoEllipsis = true;
            brironexDesktopButton20.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton20.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton20.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton20.Location = new System.Drawing.Point(321, 384);
            brironexDesktopButton20.Name = "brironexDesktopButton20";
            brironexDesktopButton20.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton20.TabIndex = 19;
            brironexDesktopButton20.Text = "brironexDesktopButton20";
            brironexDesktopButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton20.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton21
            // 
            brironexDesktopButton21.AutoEllipsis = true;
            brironexDesktopButton21.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton21.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton21.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton21.Location = new System.Drawing.Point(427, 24);
            brironexDesktopButton21.Name = "brironexDesktopButton21";
            brironexDesktopButton21.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton21.TabIndex = 20;
            brironexDesktopButton21.Text = "brironexDesktopButton21";
            brironexDesktopButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton21.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton22
            // 
            brironexDesktopButton22.AutoEllipsis = true;
            brironexDesktopButton22.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton22.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton22.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton22.Location = new System.Drawing.Point(427, 114);
            brironexDesktopButton22.Name = "brironexDesktopButton22";
            brironexDesktopButton22.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton22.TabIndex = 21;
            brironexDesktopButton22.Text = "brironexDesktopButton22";
            brironexDesktopButton22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton22.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton23
            // 
            brironexDesktopButton23.AutoEllipsis = true;
            brironexDesktopButton23.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton23.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton23.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton23.Location = new System.Drawing.Point(427, 204);
            brironexDesktopButton23.Name = "brironexDesktopButton23";
            brironexDesktopButton23.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton23.TabIndex = 22;
            brironexDesktopButton23.Text = "brironexDesktopButton23";
            brironexDesktopButton23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton23.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton24
            // 
            brironexDesktopButton24.AutoEllipsis = true;
            brironexDesktopButton24.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton24.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton24.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton24.Location = new System.Drawing.Point(427, 294);
            brironexDesktopButton24.Name = "brironexDesktopButton24";
            brironexDesktopButton24.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton24.TabIndex = 23;
            brironexDesktopButton24.Text = "brironexDesktopButton24";
            brironexDesktopButton24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton24.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton25
            // 
            brironexDesktopButton25.AutoEllipsis = true;
            brironexDesktopButton25.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton25.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton25.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton25.Location = new System.Drawing.Point(427, 384);
            brironexDesktopButton25.Name = "brironexDesktopButton25";
            brironexDesktopButton25.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton25.TabIndex = 24;
            brironexDesktopButton25.Text = "brironexDesktopButton25";
            brironexDesktopButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton25.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton26
            // 
            brironexDesktopButton26.AutoEllipsis = true;
            brironexDesktopButton26.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton26.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton26.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton26.Location = new System.Drawing.Point(533, 24);
            brironexDesktopButton26.Name = "brironexDesktopButton26";
            brironexDesktopButton26.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton26.TabIndex = 25;
            brironexDesktopButton26.Text = "brironexDesktopButton26";
            brironexDesktopButton26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton26.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton27
            // 
            brironexDesktopButton27.AutoEllipsis = true;
            brironexDesktopButton27.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton27.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton27.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton27.Location = new System.Drawing.Point(533, 114);
            brironexDesktopButton27.Name = "brironexDesktopButton27";
            brironexDesktopButton27.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton27.TabIndex = 26;
            brironexDesktopButton27.Text = "brironexDesktopButton27";
            brironexDesktopButton27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton27.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton28
            // 
            brironexDesktopButton28.AutoEllipsis = true;
            brironexDesktopButton28.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton28.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton28.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton28.Location = new System.Drawing.Point(533, 204);
            brironexDesktopButton28.Name = "brironexDesktopButton28";
            brironexDesktopButton28.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton28.TabIndex = 27;
            brironexDesktopButton28.Text = "brironexDesktopButton28";
            brironexDesktopButton28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton28.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton29
            // 
            brironexDesktopButton29.AutoEllipsis = true;
            brironexDesktopButton29.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton29.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton29.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton29.Location = new System.Drawing.Point(533, 294);
            brironexDesktopButton29.Name = "brironexDesktopButton29";
            brironexDesktopButton29.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton29.TabIndex = 28;
            brironexDesktopButton29.Text = "brironexDesktopButton29";
            brironexDesktopButton29.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton29.UseVisualStyleBackColor = true;
            // 
            // brironexDesktopButton30
            // 
            brironexDesktopButton30.AutoEllipsis = true;
            brironexDesktopButton30.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton30.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            brironexDesktopButton30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            brironexDesktopButton30.Image = global::Dravevo.Properties.Resources.add;
            brironexDesktopButton30.Location = new System.Drawing.Point(533, 384);
            brironexDesktopButton30.Name = "brironexDesktopButton30";
            brironexDesktopButton30.Size = new System.Drawing.Size(90, 71);
            brironexDesktopButton30.TabIndex = 29;
            brironexDesktopButton30.Text = "brironexDesktopButton30";
            brironexDesktopButton30.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            brironexDesktopButton30.UseVisualStyleBackColor = true;
            // 
            // btnSetDesktop
            // 
            this.btnSetDesktop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetDesktop.Location = new System.Drawing.Point(692, 396);
            this.btnSetDesktop.Name = "btnSetDesktop";
            this.btnSetDesktop.Size = new System.Drawing.Size(72, 46);
            this.btnSetDesktop.TabIndex = 0;
            this.btnSetDesktop.Text = "Set Icons";
            this.btnSetDesktop.UseVisualStyleBackColor = true;
            this.btnSetDesktop.Click += new System.EventHandler(this.btnSetDesktop_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(692, 306);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(72, 46);
            this.btnCalc.TabIndex = 31;
            this.btnCalc.Text = "Calculator";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnSpreadSheet
            // 
            this.btnSpreadSheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpreadSheet.Location = new System.Drawing.Point(692, 126);
            this.btnSpreadSheet.Name = "btnSpreadSheet";
            this.btnSpreadSheet.Size = new System.Drawing.Size(72, 46);
            this.btnSpreadSheet.TabIndex = 32;
            this.btnSpreadSheet.Text = "Spread Sheet";
            this.btnSpreadSheet.UseVisualStyleBackColor = true;
            this.btnSpreadSheet.Click += new System.EventHandler(this.btnSpreadSheet_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUp.Location = new System.Drawing.Point(692, 36);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(72, 46);
            this.btnBackUp.TabIndex = 33;
            this.btnBackUp.Text = "Back UP";
            this.btnBackUp.UseVisualStyleBackColor = true;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnTextEditor
            // 
            this.btnTextEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextEditor.Location = new System.Drawing.Point(692, 216);
            this.btnTextEditor.Name = "btnTextEditor";
            this.btnTextEditor.Size = new System.Drawing.Size(72, 46);
            this.btnTextEditor.TabIndex = 34;
            this.btnTextEditor.Text = "Text Editor";
            this.btnTextEditor.UseVisualStyleBackColor = true;
            this.btnTextEditor.Click += new System.EventHandler(this.btnTextEditor_Click);
            // 
            // frmDesktopWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(782, 481);
            this.Controls.Add(btnTextEditor);
            this.Controls.Add(btnBackUp);
            this.Controls.Add(btnSpreadSheet);
            this.Controls.Add(btnCalc);
            this.Controls.Add(btnSetDesktop);
            this.Controls.Add(brironexDesktopButton30);
            this.Controls.Add(brironexDesktopButton29);
            this.Controls.Add(brironexDesktopButton28);
            this.Controls.Add(brironexDesktopButton27);
            this.Controls.Add(brironexDesktopButton26);
            this.Controls.Add(brironexDesktopButton25);
            this.Controls.Add(brironexDesktopButton24);
            this.Controls.Add(brironexDesktopButton23);
            this.Controls.Add(brironexDesktopButton22);
            this.Controls.Add(brironexDesktopButton21);
            this.Controls.Add(brironexDesktopButton20);
            this.Controls.Add(brironexDesktopButton19);
            this.Controls.Add(brironexDesktopButton18);
            this.Controls.Add(brironexDesktopButton17);
            this.Controls.Add(brironexDesktopButton16);
            this.Controls.Add(brironexDesktopButton15);
            this.Controls.Add(brironexDesktopButton14);
            this.Controls.Add(brironexDesktopButton13);
            this.Controls.Add(brironexDesktopButton12);
            this.Controls.Add(brironexDesktopButton11);
            this.Controls.Add(brironexDesktopButton10);
            this.Controls.Add(brironexDesktopButton9);
            this.Controls.Add(brironexDesktopButton8);
            this.Controls.Add(brironexDesktopButton7);
            this.Controls.Add(brironexDesktopButton6);
            this.Controls.Add(brironexDesktopButton5);
            this.Controls.Add(brironexDesktopButton4);
            this.Controls.Add(brironexDesktopButton3);
            this.Controls.Add(brironexDesktopButton2);
            this.Controls.Add(brironexDesktopButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDesktopWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desktop Window";
            this.Load += new System.EventHandler(this.frmDesktopWindow_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton1;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton2;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton3;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton4;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton5;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton6;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton7;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton8;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton9;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton10;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton11;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton12;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton13;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton14;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton15;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton16;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton17;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton18;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton19;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton20;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton21;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton22;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton23;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton24;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton25;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton26;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton27;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton28;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton29;
        private Dravevo.Custom_Controls.BrironexDesktopButton brironexDesktopButton30;
        private ZenroLor.BrironexButton btnSetDesktop;
        private ZenroLor.BrironexButton btnCalc;
        private ZenroLor.BrironexButton btnSpreadSheet;
        private ZenroLor.BrironexButton btnBackUp;
        private ZenroLor.BrironexButton btnTextEditor;
    }
}
