/*
 * Puts a new BrironexButton in the ribbon as a hosted control and forwards the button's tab order
 * through TabIndex. The named constructors route through SetProperties, which sets the transparent
 * background, name, caption and visibility together.
 */
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon wrapper whose hosted control is always a BrironexButton, so the casts below cannot
    /// fail unless Control is replaced.
    /// </summary>
    public class BrironexButtonHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        /// <summary>
        /// Defaults to true; nothing in this class reads it.
        /// </summary>
        bool varIsSave = true;
        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }

        public BrironexButtonHost()
            : base(new BrironexButton())
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public BrironexButtonHost(string Name, string Text)
            : base(new BrironexButton())
        {
            // The two-argument form always leaves the host visible.
            this.SetProperties(Name, Text, true);
        }

        public BrironexButtonHost(string Name, string Text, bool Visible)
            : base(new BrironexButton())
        {
            this.SetProperties(Name, Text, Visible);
        }

        public void SetProperties(string Name, string Text, bool Visible)
        {
            // Set here as well because the named constructors do not run the parameterless one.
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = Name;
            this.Text = Text;
            this.Visible = Visible;
        }

        public int TabIndex
        {
            get
            {
                return ((BrironexButton)(this.Control)).TabIndex;
            }
            set
            {
                ((BrironexButton)(this.Control)).TabIndex = value;
            }
        }
    }
}
