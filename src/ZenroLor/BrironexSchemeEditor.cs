/*
 * Text box that filters keystrokes so typing can only produce digits, at most one plus sign, and
 * at most one decimal point on each side of the plus. ProcessCmdKey sees each key first: returning
 * base.ProcessCmdKey lets the key through, and returning true swallows it before the text box
 * inserts it.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace ZenroLor
{
    public class BrironexSchemeEditor : System.Windows.Forms.TextBox
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components = null;

        public BrironexSchemeEditor()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {            
            // Digits from both rows, plus confirmation, navigation and deletion keys, pass
            // unconditionally. Shifted digits and any other modifier combinations not listed fall
            // to the filter below.
            if (keyData == Keys.D0 || keyData == Keys.D1 || keyData == Keys.D2 || keyData == Keys.D3
                || keyData == Keys.D4 || keyData == Keys.D5 || keyData == Keys.D6 || keyData == Keys.D7
                || keyData == Keys.D8 || keyData == Keys.D9 || keyData == Keys.NumPad0 || keyData == Keys.NumPad1
                || keyData == Keys.NumPad2 || keyData == Keys.NumPad3 || keyData == Keys.NumPad4 || keyData == Keys.NumPad5
                || keyData == Keys.NumPad6 || keyData == Keys.NumPad7 || keyData == Keys.NumPad8 || keyData == Keys.NumPad9
                || keyData == Keys.Return || keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab) || keyData == Keys.Delete || keyData == Keys.Back
                || keyData == Keys.Home || keyData == Keys.End || keyData == (Keys.Control | Keys.Home) || keyData == (Keys.Control | Keys.End)
                || keyData == Keys.Right || keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Down)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                if (keyData == Keys.Decimal || keyData == Keys.OemPeriod)
                {
                    if (this.Text.Contains('+'))
                    {
                        int Left = 0;
                        int Right = 0;
                        // Each side of the first plus is split on periods; a count above 1 means
                        // that side already holds a period. Example: with text 1.5+2, Left is 2
                        // and Right is 1.
                        Left = this.Text.Substring(0, this.Text.IndexOf('+')).Split('.').Length;
                        Right = this.Text.Substring(this.Text.IndexOf('+') + 1).Split('.').Length;
                        if (Left > 1 && Right > 1)
                        {
                            return true;
                        }
                        else
                        {
                            // With only one side dotted, the caret decides the side, and a caret
                            // at or before the plus counts as left. For 1.5+2, a period typed at
                            // position 5 goes right and passes, while at position 2 it is blocked.
                            if (this.SelectionStart <= this.Text.IndexOf('+') && Left > 1)
                            {
                                return true;
                            }
                            else if (this.SelectionStart > this.Text.IndexOf('+') && Right > 1)
                            {
                                return true;
                            }
                            else
                            {
                                return base.ProcessCmdKey(ref msg, keyData);
                            }
                        }
                    }
                    else
                    {
                        // Without a plus there is a single number, so a period is allowed only if
                        // none exists yet.
                        if (this.Text.IndexOf('.') < 0)
                        {
                            return base.ProcessCmdKey(ref msg, keyData);
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else if (keyData == Keys.Add || keyData == (Keys.Shift | Keys.Oemplus))
                {
                    // A second plus is rejected, keeping at most two parts.
                    if (this.Text.IndexOf('+') < 0)
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                    return true;
            }
        }
    }
}
