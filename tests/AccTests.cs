using System;
using VelveMex.DataSets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The account and payroll jobs that run without a server: the advances a monthly salary
    /// entry deducts (Payroll.frmAdvanceDetailpopup, opened by its "Deduct Advance" button).
    /// </summary>
    public class AccTests
    {
        [Fact]
        public void ReturnBackDeductsOnlyTheTickedAdvancesFromTheSalaryEntry()
        {
            dsMonthlySalary ds = new dsMonthlySalary();
            drSalaryHeadTrn entry = (drSalaryHeadTrn)ds.SalaryHeadTrn.NewRow();
            entry.DeductAmount = 999;
            ds.SalaryHeadTrn.Rows.Add(entry);
            // Three advances due: two ticked with 500 and 250 to deduct, one left unticked.
            object[][] advances = { new object[] { 1L, true, 2000m, 500m }, new object[] { 2L, false, 800m, 100m }, new object[] { 3L, true, 300m, 250m } };
            foreach (object[] a in advances)
            {
                System.Data.DataRow dr = ds.EmpAdvanceDtl.NewRow();
                dr["FKAttnID"] = 0L;
                dr["FKAdvanceID"] = a[0];
                dr["Checked"] = a[1];
                dr["AdvanceDate"] = new DateTime(2026, 4, 1);
                dr["AdvanceAmount"] = a[2];
                dr["DeductAmount"] = a[3];
                ds.EmpAdvanceDtl.Rows.Add(dr);
            }

            using (Dravevo.Payroll.frmAdvanceDetailpopup frm = new Dravevo.Payroll.frmAdvanceDetailpopup(ds, null))
            {
                frm.Show();
                frm.btnReturnBack.PerformClick();
                Assert.False(frm.Visible);
            }

            Assert.Equal(750m, ds.SalaryHeadTrn[0].DeductAmount);
        }
    }
}
