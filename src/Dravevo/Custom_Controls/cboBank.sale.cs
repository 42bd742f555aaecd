namespace Dravevo.Custom_Controls
{
    public partial class cboBank
    {
        /// <summary>
        /// Placed with its position, size, name and tab order, and a tab stop (CounterSales'
        /// cheque bank), as BrironexComboBox's six-argument constructor places itself.
        /// </summary>
        public cboBank(int x, int y, int width, int height, string Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true)
        {
        }
    }
}
