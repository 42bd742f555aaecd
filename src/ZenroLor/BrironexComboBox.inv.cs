namespace ZenroLor
{
    public partial class BrironexComboBox
    {
        /// <summary>
        /// The chosen entry's text, as the ribbon combo's SelectedItem gives it: reads and writes
        /// the combo's text, not a list item object.
        /// </summary>
        public new string SelectedItem
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
