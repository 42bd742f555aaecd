using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Combo of user accounts loaded from the user master service. It shows UniqueColumn but keeps
    /// PKID as its value.
    /// </summary>
    public class cboUser : BrironexComboBox
    {
        wsUserMaster objwsUser;

        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region "Constructor"

        public cboUser()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            SetWS();

        }
        #endregion
        public cboUser(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // Both constructors call SetWS, so the service and list table exist before SetDropDown
            // runs.
            SetWS();
        }
        private void SetWS()
        {
            FormTag = 165;
            FormInfo = "Dravevo.CommonUI.frmUserMaster";
            objwsUser = new wsUserMaster();
            objwsBase = objwsUser;
            dtList = objwsUser.dsEmpUserList.Transaction;
            UniqueColumn = objwsUser.UniqueColumn;
            DisplayMem = UniqueColumn;
            // Unlike the display member, the value is the PKID column, so SelectedValue is the
            // record key.
            ValueMem = "PKID";
        }

        /// <summary>
        /// The base fill runs first. UserNAme and Employee are then moved to the first two column
        /// positions, and Pwd is hidden from the list.
        /// </summary>
        public override void SetDropDown()
        {
            base.SetDropDown();
            dtList.Columns["UserNAme"].SetOrdinal(0);
            dtList.Columns["Employee"].SetOrdinal(1);
            Splits[0].DisplayColumns["Pwd"].Visible=false;
            
        }
    }
}
