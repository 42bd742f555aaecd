/*
 * Exercises the numeric and date entry boxes by driving their own key-press and leave handlers
 * through small probe subclasses, then checking the text the control shows. The numeric tests
 * cover accepted keys, decimal display, rounding when focus leaves, minus handling and data
 * binding. The date tests cover how typed day, month and year are padded on leave and how the
 * month-first form is read.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The rules the ZenroLor entry controls hold themselves: what a numeric box accepts and how it
    /// rounds, and how the date box reads what was typed.
    /// </summary>
    public class ZenroLorTests
    {
        // Reaches the control's own key and focus handling, as the form would.
        class TextBoxProbe : BrironexTextBox
        {
            public TextBoxProbe() { }
            public TextBoxProbe(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool IsNumeric, int Decimals, bool TabStop)
                : base(x, y, width, height, Name, TabIndex, Enabled, IsNumeric, Decimals, TabStop) { }
            /// <summary>
            /// Returns true when the control leaves the key unhandled, so it would reach the text;
            /// false means the control refused the key or applied it itself.
            /// </summary>
            public bool Type(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return !e.Handled;
            }
            /// <summary>
            /// Leaving is where the control reformats its text, as the rounding and date tests rely
            /// on.
            /// </summary>
            public void LeaveBox() { OnLeave(EventArgs.Empty); }
        }

        class DateBoxProbe : BrironexDateTextBox
        {
            public void LeaveBox() { OnLeave(EventArgs.Empty); }
        }

        static TextBoxProbe NumericBox(int Decimals)
        {
            TextBoxProbe txt = new TextBoxProbe();
            txt.DecimalPlace = Decimals;
            txt.IsNumeric = true;
            return txt;
        }

        [Fact]
        public void NumericBoxRoundsHalfAwayFromZeroOnLeave()
        {
            TextBoxProbe txt = NumericBox(3);
            txt.Text = "2.345";
            // Lowering the decimals after the text is set makes the leave handler round: 2.345
            // becomes 2.35, where rounding half to even would give 2.34.
            txt.DecimalPlace = 2;
            txt.LeaveBox();
            Assert.Equal("2.35", txt.Text);
        }

        [Fact]
        public void EmptiedNumericBoxShowsZeroWithItsDecimals()
        {
            TextBoxProbe txt = NumericBox(3);
            // An emptied three-decimal box shows zero padded to its decimal count.
            txt.Text = "";
            Assert.Equal("0.000", txt.Text);
        }

        [Fact]
        public void NumericBoxTakesOneDecimalPoint()
        {
            TextBoxProbe txt = NumericBox(2);
            // Clearing first gives the box its zero text before "12" is set; the caret is put at
            // the end so the point is typed after the digits.
            txt.Text = "";
            txt.Text = "12";
            txt.SelectionStart = 2;
            Assert.True(txt.Type('.'));
            txt.Text = "12.5";
            txt.SelectionStart = 4;
            // With a point already present a second one is refused, as is any letter.
            Assert.False(txt.Type('.'));
            Assert.False(txt.Type('a'));
        }

        [Fact]
        public void MinusTypedInNumericBoxGoesToTheFrontOnce()
        {
            TextBoxProbe txt = NumericBox(2);
            txt.Text = "12";
            txt.SelectionStart = 2;
            txt.SelectionLength = 0;
            // The control handles the minus itself, moving it to the front of the text, so the key
            // reports as handled while the text becomes "-12".
            Assert.False(txt.Type('-'));
            Assert.Equal("-12", txt.Text);
            // A second minus leaves the text unchanged.
            Assert.False(txt.Type('-'));
            Assert.Equal("-12", txt.Text);
        }

        [Fact]
        public void NumericBoxWithoutNegativesRefusesMinus()
        {
            TextBoxProbe txt = NumericBox(2);
            // With negatives turned off the minus is refused and the text is untouched.
            txt.IsNegative = false;
            txt.Text = "12";
            Assert.False(txt.Type('-'));
            Assert.Equal("12", txt.Text);
        }

        [Fact]
        public void BindingADecimalColumnKeepsItsStoredAmount()
        {
            // As the purchase footer binds its bill amount to the entry's VendorInvAmt.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Amt", typeof(decimal));
            dt.Rows.Add(125.50m);
            using (Form f = new Form())
            {
                TextBoxProbe txt = new TextBoxProbe();
                f.Controls.Add(txt);
                f.Show();
                txt.SetDataBinding(new BindingSource(dt, ""), "Amt");
                // Binding must not write a reformatted value back into the row.
                Assert.Equal(125.50m, dt.Rows[0]["Amt"]);
            }
        }

        [Fact]
        public void IntegerBoxTakesDigitsAndBackspaceOnly()
        {
            TextBoxProbe txt = new TextBoxProbe();
            txt.IsInteger = true;
            Assert.True(txt.Type('7'));
            Assert.True(txt.Type('\b'));
            Assert.False(txt.Type('.'));
            // An integer box refuses both the decimal point and the minus.
            Assert.False(txt.Type('-'));
        }

        [Fact]
        public void BoxLaidOutNumericWithNoDecimalsTakesWholeNumbers()
        {
            // As the screens build their credit-days and cheque-number boxes.
            TextBoxProbe txt = new TextBoxProbe(340, 26, 75, 21, "txtCreditDays", 80, true, true, 0, true);
            // Numeric with zero decimals switches the box to integer mode, showing "0" with no
            // point.
            Assert.True(txt.IsInteger);
            Assert.False(txt.Type('.'));
            Assert.Equal("0", txt.Text);
        }

        [Fact]
        public void DateBoxPadsDayAndMonthOnLeave()
        {
            DateBoxProbe dt = new DateBoxProbe();
            dt.Text = "5 /3 /2024";
            dt.LeaveBox();
            // Single-digit day and month are padded to two digits.
            Assert.Equal("05/03/2024", dt.Text);
        }

        [Fact]
        public void DateBoxPutsTheCenturyBeforeATwoDigitYear()
        {
            DateBoxProbe dt = new DateBoxProbe();
            dt.Text = "17/08/24";
            dt.LeaveBox();
            // A two-digit year gets the first digit of the current year and a zero in front, so in
            // a year starting with 2, "24" becomes "2024".
            Assert.Equal("17/08/" + DateTime.Today.Year.ToString().Substring(0, 1) + "024", dt.Text);
        }

        [Fact]
        public void DateBoxKeepsAFourDigitYear()
        {
            DateBoxProbe dt = new DateBoxProbe();
            dt.Text = "17/08/1985";
            dt.LeaveBox();
            Assert.Equal("17/08/1985", dt.Text);
        }

        [Fact]
        public void DateBoxFormatedDateIsMonthFirst()
        {
            DateBoxProbe dt = new DateBoxProbe();
            dt.Text = "17/08/2024";
            // FormatedDate swaps day and month without needing a leave.
            Assert.Equal("08/17/2024", dt.FormatedDate);
        }
    }
}
