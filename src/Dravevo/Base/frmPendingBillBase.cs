using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Base
{
    /// <summary>
    /// Opening-balance pending bills of a party, entered in the grid dgBills: the sales bills
    /// (frmPendingBill, TranType "S") and the purchase bills (frmPendingPurBill, TranType "P").
    /// The screen sets bsBase to its service's PendingBills table and TranType, then calls
    /// CreateControls of this base, which binds dgBills to bsBase. ddTransaction lists the
    /// transactions of TranType for the bill's FKInvSrID column. Saving, deleting and the
    /// rights are those of frmBaseFormView.
    /// </summary>
    public class frmPendingBillBase : frmBaseFormView
    {
        public BrironexTrueDbGridNew dgBills;
        public Dravevo.Custom_Controls.ddTrans ddTransaction;
        public string TranType = "";
        // The screen's service data set (the same object as dsBase once CreateControls has run).
        public VelveMex.DataSets.dsPendingBills dsPendingBills;

        public frmPendingBillBase()
        {
            dgBills = new BrironexTrueDbGridNew();
            dgBills.Name = "dgBills";
            dgBills.Dock = DockStyle.Fill;
            dgBills.AllowAddNew = true;
            dgBills.AllowDelete = true;
            ddTransaction = new Dravevo.Custom_Controls.ddTrans();
            ddTransaction.Name = "ddTransaction";
            ddTransaction.Visible = false;
            gbBase.Controls.Add(ddTransaction);
            gbBase.Controls.Add(dgBills);
        }

        public override void CreateControls()
        {
            base.CreateControls();
            dgBills.DataSource = bsBase;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ddTransaction.SetDropDown();
            dgBills.SetDropDown(ddTransaction, "FKInvSrID");
        }
    }
}
