/*
 * Provides a masked date entry box that shows day/month/year and normalises the typed text when
 * focus leaves. Single digits are zero-padded, a short year is completed, and the result is
 * checked by building a DateTime. FormatedDate reruns the same normalisation without the check and
 * returns month/day/year. Both paths rewrite Text, so reading FormatedDate can change the
 * displayed text.
 */
using System;
using System.Windows.Forms;

namespace ZenroLor 
{
    public class BrironexDateTextBox : System.Windows.Forms.MaskedTextBox
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the month-first string. It keeps its previous value, initially empty, while the
        /// box is empty.
        /// </summary>
        private string varFormatedText = "";        

        public BrironexDateTextBox()
        {
            InitializeComponent();
            // Each 9 is an optional digit, so fields may be left partly blank. The code below
            // reads the day at positions 0–1, the month at 3–4 and the year from 6 onward.
            this.Mask = "99/99/9999";
            this.TextAlign = HorizontalAlignment.Left;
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
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Leave1(e);
        }

        public string FormatedDate
        {
            get
            {
                FormatedText();
                return varFormatedText;
            }
        }
                
        /// <summary>
        /// Pads day and month to two digits and prefixes a short year with the first digit of the
        /// current year.
        /// </summary>
        private void Leave1(EventArgs e)
        {
            string varDD = "";
            string varMM = "";
            string varYY = "";
            string varTempYear = "";
            // An empty mask renders as this six-character text; an empty box is neither rewritten
            // nor validated.
            if (this.Text != "  /  /")
            {
                // Convert.ToInt32 accepts trailing spaces, so "5 " parses as 5 and, being under
                // 10, is trimmed and padded to "05". A blank day pads to "00", which the DateTime
                // check then rejects.
                if (this.Text.Substring(0, 2) != "  " && Convert.ToInt32(this.Text.Substring(0, 2)) >= 10)
                    varDD = System.Convert.ToString(this.Text.Substring(0, 2));
                else
                    varDD = this.Text.Substring(0, 2).Trim().PadLeft(2, '0');

                if (this.Text.Substring(3, 2) != "  " && Convert.ToInt32(this.Text.Substring(3, 2)) >= 10)
                    varMM = System.Convert.ToString(this.Text.Substring(3, 2));
                else
                    varMM = this.Text.Substring(3, 2).Trim().PadLeft(2, '0');

                // Text of length 6 means no year digits were typed, which gives year 0000; the
                // DateTime check also rejects that.
                if (this.Text.Length == 6)
                {
                    varYY = "0000";
                }
                else
                {
                    varTempYear = DateTime.Today.Year.ToString();
                    varTempYear = varTempYear.Substring(0, 1);
                    // For example, "5" pads to "005" and becomes "2005" when the current year
                    // starts with 2.
                    if (this.Text.Substring(6).Trim().Length < 4)
                        varYY = varTempYear + this.Text.Substring(6).Trim().PadLeft(3, '0');
                    else
                        varYY = this.Text.Substring(6).Trim();
                }

                // The box shows the day first, while the stored copy puts the month first.
                this.Text = varDD + "/" + varMM + "/" + varYY;
                varFormatedText = varMM + "/" + varDD + "/" + varYY;

                try
                {
                    // The DateTime is built only to validate the date; on failure the box takes
                    // focus back so the user can correct it.
                    DateTime dt = new DateTime(Convert.ToInt32(varYY), Convert.ToInt32(varMM), Convert.ToInt32(varDD));
                }
                catch
                {
                    MessageBox.Show("Invalid date");
                    this.Focus();
                }
            }
        }
        
        /// <summary>
        /// Applies the same normalisation as Leave1 without validating; it is called from the
        /// FormatedDate getter.
        /// </summary>
        private void FormatedText()
        {
            string varDD = "";
            string varMM = "";
            string varYY = "";
            string varTempYear = "";

            if (this.Text != "  /  /")
            {
                if (this.Text.Substring(0, 2) != "  " && Convert.ToInt32(this.Text.Substring(0, 2)) >= 10)
                    varDD = System.Convert.ToString(this.Text.Substring(0, 2));
                else
                    varDD = this.Text.Substring(0, 2).Trim().PadLeft(2, '0');

                if (this.Text.Substring(3, 2) != "  " && Convert.ToInt32(this.Text.Substring(3, 2)) >= 10)
                    varMM = System.Convert.ToString(this.Text.Substring(3, 2));
                else
                    varMM = this.Text.Substring(3, 2).Trim().PadLeft(2, '0');

                if (this.Text.Length == 6)
                {
                    varYY = "0000";
                }
                else
                {
                    varTempYear = DateTime.Today.Year.ToString();
                    varTempYear = varTempYear.Substring(0, 1);
                    if (this.Text.Substring(6).Trim().Length < 4)
                        varYY = varTempYear + this.Text.Substring(6).Trim().PadLeft(3, '0');
                    else
                        varYY = this.Text.Substring(6).Trim();
                }

                this.Text = varDD + "/" + varMM + "/" + varYY;
                varFormatedText = varMM + "/" + varDD + "/" + varYY;
            }
        }
    }
}
