namespace ZenroLor
{
    public partial class BrironexTextBoxHost
    {
        /// <summary>
        /// Without a tab index: the box keeps its place in the order it was added in.
        /// </summary>
        public BrironexTextBoxHost(string Name, string Label, int LabelWidth, int TextBoxWidth, bool Visible)
            : this(Name, Label, LabelWidth, TextBoxWidth, Visible, 0)
        {
        }

        /// <summary>The colour of the hosted label and text, as BrironexRibbonCheckBox has it.</summary>
        public System.Drawing.Color ForeColorInner
        {
            get { return this.Control.ForeColor; }
            set { this.Control.ForeColor = value; }
        }
    }
}
