namespace ZenroLor
{
    public partial class BrironexComboBoxHost
    {
        /// <summary>
        /// The hosted control as the ComboBoxRibbon it always is, so hosts reach its combo as
        /// Control.ComboBox (cboBankHost).
        /// </summary>
        public new ComboBoxRibbon Control
        {
            get { return (ComboBoxRibbon)base.Control; }
        }

        /// <summary>
        /// Run by a host once it has bound its list, as BrironexComboBoxHostOld does: the last
        /// column takes the rest of the drop-down's width.
        /// </summary>
        protected void AfterSetDropDown()
        {
            ExtendRightColumn = true;
        }
    }
}
