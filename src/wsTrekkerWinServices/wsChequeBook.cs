/*
 * Wraps a blChequeBook business object and forwards each data operation to it. Reference checks,
 * delete, load, save and validation return the business object's result unchanged, and a cheque
 * number list request passes its three arguments straight through. Before validating, it hands
 * over the IsIssueMulti flag set on this wrapper.
 */
namespace wsTrekkerWinServices
{
    using BL;
    using BL.Main;
    using BL.Receivable;
    using VelveMex.DataSets;

    internal class wsChequeBook : wsMaster
    {
        public dsChequeBook dsChequeBook;
        public dsChequeBook dsChequeList;
        public bool IsIssueMulti;
        private blChequeBook objblChequeBook = new blChequeBook();

        public wsChequeBook()
        {
            this.objblBase = this.objblMaster = this.objblChequeBook;
            this.dsChequeBook = this.objblChequeBook.dsChequeBook;
            this.dsChequeList = this.objblChequeBook.dsChequeList;
            this.UniqueColumn = this.objblChequeBook.UniqueColumn;
        }

        public override string wsCheckReferences()
        {
            return this.objblChequeBook.blCheckReferences();
        }

        public override bool wsDeleteData()
        {
            return this.objblChequeBook.blDeleteData();
        }

        public void wsGetChequeNoList(string Prefix, long PKBankAccountID, long PKAccountID)
        {
            this.objblChequeBook.blGetChequeNoList(Prefix, PKBankAccountID, PKAccountID);
        }

        public override void wsGetData()
        {
            this.objblChequeBook.blGetData();
        }

        public override long wsSaveData()
        {
            return this.objblChequeBook.blSaveData();
        }

        public override dsMessage wsValidData()
        {
            // The flag is copied just before validating, so blValidData sees its current value
            // rather than whatever it held from an earlier call.
            this.objblChequeBook.IsIssueMulti = this.IsIssueMulti;
            return this.objblChequeBook.blValidData();
        }
    }
}
