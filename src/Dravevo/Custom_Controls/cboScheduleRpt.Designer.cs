using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboScheduleRpt : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        DataSet dsQuery = new DataSet();
        public char ScheduleRpt = ' ';
        public char ScheduleFor = ' ';
        wsMailService objwsMail = new wsMailService();
        public cboScheduleRpt()
        {
            InitializeComponent();
        }
        public cboScheduleRpt(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }
        /// <summary>
        /// Without TabStop the combo is a tab stop.
        /// </summary>
        public cboScheduleRpt(int x, int y, int width, int height, string Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true)
        {
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetDropDown()
        {
            if (ScheduleRpt =='R')
                dsQuery = objwsMail.wsGetReportDataToSchedule();
            else if (ScheduleRpt == 'F')
                UIGeneral.FillCombo(this, "tblDynamicForm_Mas", "PkFormID", "AttrFormName", "FormType", "Isnull(FormType,'T')='T'", false);
            else
                dsQuery = objwsMail.wsGetTranDataToSchedule();
            if (ScheduleRpt != 'F')
            {
                if (ScheduleRpt == 'R' && ScheduleFor == 'S')
                {
                    dtList = dsQuery.Tables[0].Clone();
                    DataRow[] drTag = dsQuery.Tables[0].Select("PKFormID='6803'");
                    dtList.Rows.Add(drTag[0].ItemArray);
                    DataRow[] drTagamt = dsQuery.Tables[0].Select("PKFormID='6711'");
                    dtList.Rows.Add(drTagamt[0].ItemArray);
                }
                else
                {
                    dtList = dsQuery.Tables[0];
                }
                DataSource = dtList;
                Splits[0].DisplayColumns[3].Visible = false;
                Splits[0].DisplayColumns[4].Visible = false;
            }
            Splits[0].DisplayColumns[0].Visible = false;
            Splits[0].DisplayColumns[2].Visible = false;
            Splits[0].DisplayColumns[1].AutoSize();
            Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            DisplayMember = Splits[0].DisplayColumns[1].DataColumn.Caption;
            ValueMember = "PKFormID";
        }
    }
}
