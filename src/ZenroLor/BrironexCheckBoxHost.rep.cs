namespace ZenroLor
{
    public partial class BrironexCheckBoxHost
    {
        /// <summary>The colour of the hosted check box's caption, as BrironexRibbonCheckBox has it.</summary>
        public System.Drawing.Color ForeColorInner
        {
            get { return this.Control.ForeColor; }
            set { this.Control.ForeColor = value; }
        }
    }
}
