/*
 * A flat button that shows its image above its text and changes its background while it has focus.
 * When clicked, it passes its own Text to UIGeneral.OpenFormFromMainPage. InitializeComponent sets
 * the look and attaches the Enter, Click and Leave handlers. The constructor must call it first,
 * or the button has neither that look nor any reaction. The Enter and Leave handlers switch
 * BackColor between two system colors.
 */
#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;


using ZenroLor;
using GeneralClass;
using System;
using C1.Win.C1TrueDBGrid;
using System.Drawing;
using VelveMex;
using wsTrekkerWinServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using Dravevo.VATForms;
#endregion
namespace Dravevo.Custom_Controls
{
    public class BrironexDesktopButton : ZenroLor.BrironexButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        public BrironexDesktopButton()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
         
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // SwilDesktopButton
            // 
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = global::Dravevo.Properties.Resources.add;
            this.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.UseVisualStyleBackColor = false;
            this.Enter += new System.EventHandler(this.SwilDesktopButton_Enter);
            this.Click += new System.EventHandler(this.SwilDesktopButton_Click);
            this.Leave += new System.EventHandler(this.SwilDesktopButton_Leave);
            this.ResumeLayout(false);
        }

        #region Events

        private void SwilDesktopButton_Enter(object sender, EventArgs e)
        {
            this.BackColor = SystemColors.InactiveCaption;
        }

        private void SwilDesktopButton_Leave(object sender, EventArgs e)
        {
            // Restores the color that InitializeComponent first set, so the highlight lasts only
            // while the button has focus.
            this.BackColor = SystemColors.InactiveCaptionText;
        }

        private void SwilDesktopButton_Click(object sender, EventArgs e)
        {
            // The caption is the only value passed here that varies, so changing Text changes what
            // a click opens. The other arguments are always zero and false.
            UIGeneral.OpenFormFromMainPage(this.Text, 0, 0, 0, false);
            return;
        }



        #endregion

    }
}
