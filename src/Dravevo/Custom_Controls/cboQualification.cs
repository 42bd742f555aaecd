/*
 * A qualification combo box that connects BrironexComboBox to the qualification master service.
 * Its only constructor applies position, size, name and tab settings, then SetWs sets form tag 163
 * and the qualification master form name, and lists the service's Qualification_Mas table. The
 * service's unique column is shown and PKID is the value.
 */
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{ 
    public class cboQualification : BrironexComboBox
    {
             /// <summary>
             /// Created in SetWs and also stored in objwsBase, so both refer to one service
             /// instance.
             /// </summary>
             private wsTrekkerWinServices.wsQualificationMaster objwsQualification;

        #region New Constructor
        public cboQualification(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x,y,width,height,Name,TabIndex,TabStop);
            SetWs();
        }
        private void SetWs()
        {
            this.FormTag = 163;
            objwsQualification = new wsTrekkerWinServices.wsQualificationMaster();
            objwsBase = objwsQualification;
            dtList = objwsQualification.dsQualificationList.Qualification_Mas;
            UniqueColumn = objwsQualification.UniqueColumn;
            // The shown text is the service's unique column, while the selected value stays PKID.
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            FormInfo = "Dravevo.Inventory.QualificationMaster";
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

    }
}
