/*
 * Link label that shows a number rounded to a fixed count of decimal places, two unless a
 * constructor is given another. Each text change rounds the text away from zero. With four places,
 * trailing zeros are trimmed so the label shows two or three places where the extra digits are
 * zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenroLor
{
    public class BrironexNumericLinkLabel : BrironexLinkLabel
    {
        int DecimalPlace;
        public BrironexNumericLinkLabel(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text, string Name, int TabIndex, bool TabStop)
        {
            container.Add(this);
            SetBaseProperties(x, y, width, height, Text, Name, TabIndex, TabStop);
            DecimalPlace = 2;
        }
        public BrironexNumericLinkLabel(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text, string Name, int TabIndex, bool TabStop, int DecimalPlace)
        {
            container.Add(this);
            SetBaseProperties(x, y, width, height, Text, Name, TabIndex, TabStop);
            this.DecimalPlace = DecimalPlace;
        }
        private void SetBaseProperties(int x, int y, int width, int height, string Text, string Name, int TabIndex, bool TabStop)
        {
            this.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.Location = new System.Drawing.Point(x, y);
            this.Name = Name;
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
            this.Text = Text;
            // The handler is attached after Text is set, so the text passed to the constructor is
            // shown as given and only later changes are rounded.
            this.TextChanged += new System.EventHandler(this.BrironexNumericLinkLabel_TextChanged);
        }
        private void BrironexNumericLinkLabel_TextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged again and runs this handler on its own output.
            this.Text = Math.Round(GeneralClass.SwilConvert.ToDecimal(this.Text), DecimalPlace, MidpointRounding.AwayFromZero).ToString();
            // Example: a four-place value shown as 1.2500 ends in "00" and is re-rounded to 1.25,
            // while 1.2340 ends in one "0" and becomes 1.234. The text "0.00" itself is left
            // alone.
            if (DecimalPlace == 4 && this.Text != "0.00")
            {
                if (this.Text.EndsWith("00"))
                {
                    this.Text = Math.Round(GeneralClass.SwilConvert.ToDecimal(this.Text), 2, MidpointRounding.AwayFromZero).ToString();
                }
                else if (this.Text.EndsWith("0"))
                {
                    this.Text = Math.Round(GeneralClass.SwilConvert.ToDecimal(this.Text), 3, MidpointRounding.AwayFromZero).ToString();
                }
            }
        }
    }
}
