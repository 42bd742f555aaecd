/*
 * Wraps a blReceiveForm business object, assigning its two dsDeclare datasets, unique column and
 * the object itself to fields here and in the wsMaster base.
 */
namespace wsTrekkerWinServices
{
    using BL.Utilities;
    using VelveMex.DataSets;

    internal class wsReceiveForm : wsMaster
    {
        public dsDeclare dsReceiveFormList;
        public dsDeclare dsReceiveForm;
        private blReceiveForm objReceiveForm = new blReceiveForm();

        public wsReceiveForm()
        {
            this.dsReceiveFormList = this.objReceiveForm.dsReceiveFormList;
            this.dsReceiveForm = this.objReceiveForm.dsReceiveForm;
            // Both base references point to the blReceiveForm created with this instance.
            this.objblBase = this.objblMaster = this.objReceiveForm;
            this.UniqueColumn = this.objReceiveForm.UniqueColumn;
            this.dsMain = this.objReceiveForm.dsReceiveForm;
        }
    }
}
