/*
 * Lists the parameter names of the stored procedure named in SpName. SetWs fixes the unique
 * column, display and value to PARAMETER_NAME. SetDropDown then runs the base drop-down setup,
 * asks the query designer service for the procedure's fields, and hands its first table to
 * GetddList.
 */
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Parameters of the stored procedure SpName, as the query designer service lists them
    /// (column PARAMETER_NAME).
    /// </summary>
    public class cboparameter : BrironexComboBox
    {
        /// <summary>
        /// Read only inside SetDropDown, so it must be set before each call.
        /// </summary>
        public string SpName = "";
        private wsTrekkerWinServices.wsQueryDesigner objwsQuery;
        private System.ComponentModel.IContainer components;

        public cboparameter()
        {
            InitializeComponent();
            SetWs();
        }

        public cboparameter(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            UniqueColumn = "PARAMETER_NAME";
            DisplayMem = "PARAMETER_NAME";
            ValueMem = "PARAMETER_NAME";
            // Keeps the selected value as text, since parameter names are strings.
            SelectedValueIsInt = false;
            IsNewRequired = false;
        }

        public override void SetDropDown()
        {
            base.SetDropDown();
            // A new service client is created on every call.
            objwsQuery = new wsTrekkerWinServices.wsQueryDesigner();
            // Replaces dtList after the base setup has run, so GetddList works from this
            // procedure's table.
            dtList = objwsQuery.WsGetAllRelatedFieldesAndTypes(SpName).Tables[0];
            base.GetddList();
        }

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
    }
}
