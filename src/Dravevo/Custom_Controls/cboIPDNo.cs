using System.Data;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Picker of a patient's admission (IPD No.) for the screens that work on one: ward and doctor
    /// transfer, doctor note, discharge. It lists the admissions from the admission service's ID
    /// list: EntryNo is shown, PKID is the value, and FKSeriesID goes with each row, as the
    /// screens load the admission by its series and ID.
    /// </summary>
    public class cboIPDNo : BrironexComboBox
    {
        private wsAdmissionDtl objwsAdmission;

        public cboIPDNo()
        {
            SetWS();
        }

        public cboIPDNo(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }

        private void SetWS()
        {
            FormInfo = "Dravevo.HMS.frmAdmissionDetail";
            objwsAdmission = new wsAdmissionDtl();
            DisplayMem = "EntryNo";
            ValueMem = "PKID";
        }

        public override void SetDropDown()
        {
            DataSet ds = objwsAdmission.wsGetIDList(new string[] { "TranAlias", "FKUserID" }, new object[] { "ADDL", SystemClass.General.gblstrUserID });
            if (ds != null && ds.Tables.Count > 0)
            {
                dtList = ds.Tables[0];
                GetddList();
                SelectedIndex = -1;
            }
        }
    }
}
