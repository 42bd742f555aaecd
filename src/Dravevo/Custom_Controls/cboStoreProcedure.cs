/*
 * Provides a combo box whose entries are stored procedure names fetched from a web service. The
 * constructor positions the control through SetProperties and then has SetWs bind the unique,
 * display and value members to the "StoredProcedure" column. SetDropDown fetches the list and
 * gives it to the base class to build the drop-down.
 */
using System.Data;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class cboStoreProcedure : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
        private wsTrekkerWinServices.wsQueryDesigner objwsQuery;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

        }

        #endregion

        DataSet ds = new DataSet();

        public cboStoreProcedure(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }
        private void SetWs()
        {
            UniqueColumn = "StoredProcedure";
            DisplayMem = "StoredProcedure";
            ValueMem = "StoredProcedure";
            // The value is the procedure name itself, a string, so it is not treated as an
            // integer.
            SelectedValueIsInt = false;
            IsNewRequired = false;
        }
        public override void SetDropDown()
        {
            base.SetDropDown();
            // A new service proxy is created on every call to SetDropDown.
            objwsQuery = new wsTrekkerWinServices.wsQueryDesigner();
            // Only the first table of the returned DataSet is used. It must be assigned to dtList
            // before GetddList runs, which then builds the list from it.
            dtList = objwsQuery.wsGetAllStoredProcedure().Tables[0];
            base.GetddList();
        }
    }
}
