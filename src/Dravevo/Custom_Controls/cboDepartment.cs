/*
 * A department combo box that connects BrironexComboBox to the department master service. Its only
 * constructor applies position, size, name and tab settings, then SetWs sets form tag 162 and the
 * department master form name, and lists the service's Dept_Mas table. The service's unique column
 * is shown and PKID is the value.
 */
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboDepartment : BrironexComboBox
    {
        #region New Constructor
        public cboDepartment(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }
        private void SetWs()
        {
            this.FormTag = 162;
            objwsDeptMaster = new wsTrekkerWinServices.wsDeptMaster();
            // objwsBase and objwsDeptMaster share one service instance.
            objwsBase = objwsDeptMaster;
            dtList = objwsDeptMaster.dsDeptList.Dept_Mas;
            UniqueColumn = objwsDeptMaster.UniqueColumn;
            // The shown text is the service's unique column, while the selected value stays PKID.
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            FormInfo = "Dravevo.Inventory.DeptMaster";
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region Declaration
        wsTrekkerWinServices.wsDeptMaster objwsDeptMaster;
        #endregion
    }
}
