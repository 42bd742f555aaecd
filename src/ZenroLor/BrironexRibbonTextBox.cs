/*
 * Extends a C1 ribbon text box with integer, numeric and percentage input modes. KeyPress1
 * enforces the mode keystroke by keystroke, and TextChanged1 tidies the text afterward. Each mode
 * setter rewrites Text, MaxLength and alignment, so the flag set last decides those values even if
 * another flag stays true. When several flags are true, key filtering checks integer first, then
 * numeric, then percentage.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    public class BrironexRibbonTextBox : C1.Win.C1Ribbon.RibbonTextBox
    {        
        private System.ComponentModel.IContainer components = null;
        private bool varIsSave = true;
        private bool varIsNumeric = false;
        private bool varIsInterger = false;
        private bool varIsPercentage = false;

        #region "Constructor"
        public BrironexRibbonTextBox()
        {

            InitializeComponent();
        }

        public BrironexRibbonTextBox(System.ComponentModel.IContainer container)
        {           
            container.Add(this);
            InitializeComponent();
        }

        public BrironexRibbonTextBox(string Name,string Label,int LabelWidth,int TextAreaWidth,bool Visible)
        {
            InitializeComponent();
            SetProperties(Name, Label, LabelWidth, TextAreaWidth, Visible);
        }

        public BrironexRibbonTextBox(string Name, string Label, int LabelWidth, int TextAreaWidth)
        {
            InitializeComponent();
            SetProperties(Name, Label, LabelWidth, TextAreaWidth,true);
        }
        
        /// <summary>
        /// Shared by the sized constructors; every box made this way gets Medium group sizing.
        /// </summary>
        private void SetProperties(string Name, string Label, int LabelWidth, int TextAreaWidth,bool Visible)
        {
            this.Name = Name;
            this.Label = Label;
            this.LabelWidth = LabelWidth;
            this.TextAreaWidth = TextAreaWidth;
            this.Visible = Visible;
            this.SupportedGroupSizing = SupportedGroupSizing.Medium;
           
        }
        #endregion

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            KeyPress1(e);
        }

         protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TextChanged1(e);
        }
              
         private void Enter1(EventArgs e)
        {            
        }
                  
         /// <summary>
         /// Setting Handled to true drops the key. Codes used: 48–57 are digits, 45 is "-", 46 is
         /// ".", 47 is "/", 43 is "+" and 8 is backspace.
         /// </summary>
         private void KeyPress1(KeyPressEventArgs e)
         {
             int varKeyChar;
             string varText;
             if (this.IsInteger)
             {
                 varKeyChar = e.KeyChar;
                 // Integer mode keeps only digits and backspace.
                 if (((varKeyChar >= 58) || (varKeyChar <= 47)) && varKeyChar != 8)
                 {
                     e.Handled = true;
                 }
             }
             else if (this.IsNumeric)
             {
                 varKeyChar = e.KeyChar;
                 // Numeric mode keeps codes 45 to 57 except 47, meaning "-", "." and digits, plus
                 // backspace.
                 if (!(((varKeyChar < 58 && varKeyChar >= 45) || varKeyChar == 8) && varKeyChar != 47))
                 {
                     e.Handled = true;
                 }
                                  
                // A minus is never inserted where it is typed. The first one is prepended to the
                // text and later ones are dropped, so the sign stays in front.
                if (varKeyChar == 45)
                 {
                     varText = this.Text.ToString();
                     if (varText.Contains("-"))
                     {
                         e.Handled = true;
                     }
                     else
                     {
                         e.Handled = true;
                         this.Text = "-" + varText;
                     }
                 }
             }
             else if (this.IsPercentage)
             {
                 varKeyChar = e.KeyChar;
                 // Percentage mode keeps digits, ".", "+", "-" and backspace. Code 47 needs its
                 // own test because it passes the range check.
                 if ((((varKeyChar >= 58) || (varKeyChar <= 45)) && varKeyChar != 43 && varKeyChar != 45 && varKeyChar != 8) || varKeyChar == 47)
                 {
                     e.Handled = true;
                 }

                 // A second decimal point is dropped.
                 if (varKeyChar == 46)
                 {
                     varText = this.Text.ToString();
                     if (varText.Contains("."))
                     {
                         e.Handled = true;
                     }
                 }
             }
         }

         /// <summary>
         /// Writing Text here raises TextChanged again. The rewritten value meets neither
         /// condition, so the nesting stops after one level.
         /// </summary>
         private void TextChanged1(EventArgs e)
         {
             try
             {
                 // Emptying a field in any typed mode puts "0" back.
                 if ((this.IsNumeric || this.IsInteger || this.IsPercentage) && this.Text.Trim().Length == 0)
                 {
                     this.Text = "0";
                 }

                 // A disabled numeric box shows whole numbers: decimal text is rounded with halves
                 // away from zero, so "2.50" becomes "3" and "-2.5" becomes "-3". Text that fails
                 // to parse is left as it is by the empty catch.
                 if (!this.Enabled && this.IsNumeric && this.Text.Contains("."))
                 {
                     this.Text = Math.Round(Convert.ToDecimal(this.Text),MidpointRounding.AwayFromZero).ToString();
                 }              
             }
             catch
             {

             }
         }

         public bool IsNumeric
         {
             get
             {
                 return varIsNumeric;
             }
             // Turning the mode on resets Text to "0.00" and caps the length at 12. Turning it off
             // clears Text, but TextChanged1 refills it with "0" if another mode is still set.
             set 
             { 
                 varIsNumeric = value;
                 if (varIsNumeric)
                 {
                     this.Text = "0.00";
                     this.MaxLength = 12;
                     this.TextAlign = HorizontalAlignment.Right;
                 }
                 else
                 {
                     this.Text = "";
                     this.MaxLength = 32767;
                     this.TextAlign = HorizontalAlignment.Left;
                 }
             }
         }

         public bool IsInteger
         {
             get
             {
                 return varIsInterger;
             }
             set
             { 
                 varIsInterger = value;
                 if (varIsInterger)
                 {
                     this.Text = "0";
                     this.MaxLength = 12;
                     this.TextAlign = HorizontalAlignment.Right;
                 }
                 else
                 {
                     this.Text = "";
                     this.MaxLength = 32767;
                     this.TextAlign = HorizontalAlignment.Left;
                 }
             }
         }

         public bool IsPercentage
        {
             get
             {
                 return varIsPercentage;
             }
             set
             { 
                 varIsPercentage = value;
            
                 // Percentages are capped at six characters, as in "100.00".
                 if (varIsPercentage)
                 {
                     this.Text = "0.00";
                     this.MaxLength = 6;
                     this.TextAlign = HorizontalAlignment.Right;
                 }
                 else
                 {
                     this.Text = "";
                     this.MaxLength = 32767;
                     this.TextAlign = HorizontalAlignment.Left;
                 }
             }
        }

        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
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
         }
    }
}
