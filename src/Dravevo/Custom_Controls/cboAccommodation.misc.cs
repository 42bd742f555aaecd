namespace Dravevo.Custom_Controls
{
    public partial class cboAccommodation
    {
        /// <summary>
        /// Places the combo as the seven-argument form does, with TabStop on (the six-argument
        /// form of ZenroLor's BrironexComboBox).
        /// </summary>
        public cboAccommodation(int x, int y, int width, int height, string Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true)
        {
        }

        /// <summary>
        /// When set, SetDropDown offers only vacant accommodation (Status 'V', as frmAccomStruc
        /// marks a room that is left): the screens that allot a bed set it for the new ward.
        /// </summary>
        public bool IsVacant;
    }
}
