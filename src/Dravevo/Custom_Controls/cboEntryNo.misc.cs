namespace Dravevo.Custom_Controls
{
    public partial class cboEntryNo
    {
        /// <summary>
        /// Places the combo as the seven-argument form does, with TabStop on (the six-argument
        /// form of ZenroLor's BrironexComboBox).
        /// </summary>
        public cboEntryNo(int x, int y, int width, int height, string Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true)
        {
        }
    }
}
