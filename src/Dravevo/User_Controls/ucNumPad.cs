/*
 * An on-screen numeric keypad: a text box shows the value being typed, eleven digit, decimal and
 * delete buttons edit it through one shared click handler, and a Done button writes the value out.
 * Each constructor runs InitializeComponent first and CreateControls second, because the second
 * builds and places every child. On Done, the typed text goes into CurrCtrl when the parent holds
 * it, its decimal value is passed to ParentT.NumPad, and the pad then clears CurrCtrl, drDtl and
 * the text. Callers set CurrCtrl and ParentT before Done is pressed.
 */
using System;
using System.Collections.Generic;
using Dravevo.Custom_Controls;
using System.Drawing;
using System.Windows.Forms;
using VelveMex.DataSets;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using GeneralClass;
using ZenroLor;

namespace Dravevo.User_Controls
{
    public class ucNumPad : Custom_Controls.BrironexUserControl
    {
        #region Fields

        /// <summary>
        /// Holds the value being typed. A text of "0" acts as a placeholder that the next key press
        /// replaces instead of appending to.
        /// </summary>
        public BrironexTextBox txtVal;
       
        public BrironexButton btn0;
        public BrironexButton btn1;
        public BrironexButton btn2;
        public BrironexButton btn3;
        public BrironexButton btn4;
        public BrironexButton btn5;
        public BrironexButton btn6;
        public BrironexButton btn7;
        public BrironexButton btn8;
        public BrironexButton btn9;
        public BrironexButton btnDec;
        public BrironexButton btnDel;
        public BrironexButton btnDone;

        private IContainer components;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private dsPurchase dsPay;
        /// <summary>
        /// Target that Done writes into. It is looked up by Name among Parent's direct children, so
        /// a control nested deeper is never updated.
        /// </summary>
        public Control CurrCtrl;
        public drDetail drDtl;
        
        /// <summary>
        /// Receives the typed value as a decimal each time Done is pressed.
        /// </summary>
        public ucSalesRest ParentT;

        #endregion Fields

        #region Constructors

        public ucNumPad()
        {
            InitializeComponent();
            CreateControls();
        }

        public ucNumPad(int x, int y, BrironexRichTextBox txtVal)
        {
            InitializeComponent();
            Location = new Point(x, y);
            CreateControls();
        }

        /// <summary>
        /// The purchase data set is stored before CreateControls runs.
        /// </summary>
        public ucNumPad(int x, int y, dsPurchase dsInv)
        {
            InitializeComponent();
            Location = new Point(x, y);
            dsPay = dsInv;
            CreateControls();
        }

        #endregion Constructors

        #region Methods

        public override void CreateControls()
        {
            // Every button is registered with this container, so Dispose releases them through it.
            components = new System.ComponentModel.Container();
            txtVal = new BrironexTextBox(2, 2, 150, 21, "txtVal", 0, false, false);

            // Buttons are 50 by 35 in three columns at x 2, 52 and 102, on rows at y 23, 57, 91
            // and 125. Each row starts 34 pixels below the last, so rows overlap by one pixel.
            btn1 = new BrironexButton(components, 2, 23, 50, 35, 1, false, "1", "btn1");
            btn1.BackColor = Color.FromArgb(162, 193, 242);
            btn1.Click += new EventHandler(this.btn_Click);

            btn2 = new BrironexButton(components, 52, 23, 50, 35, 2, false, "2", "btn2");
            btn2.BackColor = Color.FromArgb(162, 193, 242);
            btn2.Click += new EventHandler(this.btn_Click);

            btn3 = new BrironexButton(components, 102, 23, 50, 35, 3, false, "3", "btn3");
            btn3.BackColor = Color.FromArgb(162, 193, 242);
            btn3.Click += new EventHandler(this.btn_Click);

            btn4 = new BrironexButton(components, 2, 57, 50, 35, 4, false, "4", "btn4");
            btn4.BackColor = Color.FromArgb(162, 193, 242);
            btn4.Click += new EventHandler(this.btn_Click);

            btn5 = new BrironexButton(components, 52, 57, 50, 35, 5, false, "5", "btn5");
            btn5.BackColor = Color.FromArgb(162, 193, 242);
            btn5.Click += new EventHandler(this.btn_Click);

            btn6 = new BrironexButton(components, 102, 57, 50, 35, 6, false, "6", "btn6");
            btn6.BackColor = Color.FromArgb(162, 193, 242);
            btn6.Click += new EventHandler(this.btn_Click);

            btn7 = new BrironexButton(components, 2, 91, 50, 35, 7, false, "7", "btn7");
            btn7.BackColor = Color.FromArgb(162, 193, 242);
            btn7.Click += new EventHandler(this.btn_Click);

            btn8 = new BrironexButton(components, 52, 91, 50, 35, 8, false, "8", "btn8");
            btn8.BackColor = Color.FromArgb(162, 193, 242);
            btn8.Click += new EventHandler(this.btn_Click);

            btn9 = new BrironexButton(components, 102, 91, 50, 35, 9, false, "9", "btn9");
            btn9.BackColor = Color.FromArgb(162, 193, 242);
            btn9.Click += new EventHandler(this.btn_Click);

            btn0 = new BrironexButton(components, 2, 125, 50, 35, 10, false, "0", "btn0");
            btn0.BackColor = Color.FromArgb(162, 193, 242);
            btn0.Click += new EventHandler(this.btn_Click);

            btnDec = new BrironexButton(components, 52, 125, 50, 35, 11, false, ".", "btnDec");
            btnDec.BackColor = Color.FromArgb(162, 193, 242);
            btnDec.Click += new EventHandler(this.btn_Click);

            // Del shares btn_Click, which recognizes it only by its caption "Del". Changing this
            // text would turn it into an ordinary key that appends "Del".
            btnDel = new BrironexButton(components, 102, 125, 50, 35, 12, false, "Del", "btnDel");
            btnDel.BackColor = Color.FromArgb(162, 193, 242);
            btnDel.Click += new EventHandler(this.btn_Click);

            // Done spans all three columns and ends at y 194, inside the 195-pixel height set in
            // InitializeComponent.
            btnDone = new BrironexButton(components, 2, 159, 150, 35, 13, false, "Done", "btnDone");
            btnDone.BackColor = Color.FromArgb(162, 193, 242);
            btnDone.Click += new EventHandler(this.btnDone_Click);


            //Add controls
            Controls.Add(txtVal);

            Controls.Add(btn1);
            Controls.Add(btn2);
            Controls.Add(btn3);
            Controls.Add(btn4);
            Controls.Add(btn5);
            Controls.Add(btn6);
            Controls.Add(btn7);
            Controls.Add(btn8);
            Controls.Add(btn9);
            Controls.Add(btn0);
            Controls.Add(btnDec);
            Controls.Add(btnDel);
            Controls.Add(btnDone);
        }

        #region Button Events

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Writing back is skipped when there is no parent or target, or when the target is not
            // a direct child of the parent.
            if (Parent != null && CurrCtrl != null && Parent.Controls.Contains(CurrCtrl))
            {
                // The type is matched by its exact class name, so a subclass of BrironexButton,
                // BrironexTextBox or BrironexComboBox matches none of these branches.
                if (Parent.Controls[CurrCtrl.Name].GetType().Name == "BrironexButton")
                {
                    // For a button, the text up to and including the first newline is kept as its
                    // caption and the rest is replaced. For "Cash\n10", i is 5, so the result is
                    // "Cash\n" plus the rounded value. With no newline, IndexOf gives -1 and i is
                    // 0, so the whole text is replaced.
                    int i = CurrCtrl.Text.IndexOf("\n") + 1;
                    string str = CurrCtrl.Text.Substring(i, CurrCtrl.Text.Length - i);
                    CurrCtrl.Text = CurrCtrl.Text.Substring(0, i) + SwilConvert.ToString(SwilConvert.Round(SwilConvert.ToDecimal(txtVal.Text)));
                    CurrCtrl.BackColor = Color.Transparent;
                    
                }
                else if (Parent.Controls[CurrCtrl.Name].GetType().Name == "BrironexTextBox")
                {
                    CurrCtrl.Text = txtVal.Text;
                }
                else if (Parent.Controls[CurrCtrl.Name].GetType().Name == "BrironexComboBox")
                {
                    CurrCtrl.Text = txtVal.Text;
                }
            }

            // This is reached even when nothing was written back, so ParentT gets the value in
            // every case.
            ParentT.NumPad(SwilConvert.ToDecimal(txtVal.Text));
            // The target is cleared, so each use of the pad has to set CurrCtrl again.
            CurrCtrl = null;
            drDtl = null;
            txtVal.Text = "";
        }

        private void btn_Click(object sender, EventArgs e)
        {
            if (txtVal != null)
            {
                // The sender is cast to BrironexButton, and its caption decides the action.
                if (((BrironexButton)sender).Text == "Del")
                {
                    if (txtVal.Text.Length > 0)
                    {
                        txtVal.Text = txtVal.Text.Remove(txtVal.Text.Length - 1, 1);
                    }
                    // When the text is emptied it shows "0" again. For example, "5" then Del gives
                    // "" and then "0".
                    if (txtVal.Text.Length < 0 ||txtVal.Text.Length == 0)
                    {
                        txtVal.Text = "0";
                        return;
                    }
                }
                else
                {
                    // Any selection, or the placeholder "0", is replaced by the pressed key. For
                    // example, "0" then "7" gives "7", and "0" then "." gives ".". Otherwise the
                    // key is appended, so "12" then "3" gives "123".
                    if (txtVal.SelectedText != "" || txtVal.Text == "0")
                    {
                        txtVal.Text = ((BrironexButton)sender).Text;
                        return;
                    }
                    txtVal.Text += ((BrironexButton)sender).Text;
                }
            }
        }

        #endregion Button Events   

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the buttons made in CreateControls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode is None, so the fixed pixel layout in CreateControls is not rescaled. The
        /// 155 by 195 size matches that grid.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ucHeader));
            this.SuspendLayout();
            // 
            // ucNumPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucNumPad";
            this.Size = new System.Drawing.Size(155, 195);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Methods
    }
}
