namespace Dravevo.Base
{
    public partial class frmBaseTransaction
    {
        /// <summary>
        /// Every save of a transaction goes through BaseSave(..., IsFromPrint), which screens
        /// override (HMS headers push their remark first); a plain save is not from print.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            return BaseSave(FromDraft, SetNewForm, ShowSchedule, false);
        }
    }
}
