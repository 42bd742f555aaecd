using System.Data;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Combo of salary heads for cboSalHeadHost, from the salary head service as ddSalHead lists
    /// them: the head's name is shown and its PKID is the value.
    /// </summary>
    public class cboSalHead : BrironexComboBox
    {
        private wsSalaryHead objwsSalHead;

        public cboSalHead()
        {
            FormTag = 1001;
            FormInfo = "Dravevo.Payroll.SalaryHead";
            objwsSalHead = new wsSalaryHead();
            UniqueColumn = objwsSalHead.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
        }

        public override void SetDropDown()
        {
            DataSet dsSalHead = objwsSalHead.wsGetSalHeadForDropdown(true);
            if (dsSalHead.Tables.Count > 0)
            {
                dtList = dsSalHead.Tables[0];
                GetddList();
            }
        }
    }
}
