/*
 * A combo box listing the column names of the table named in TableName. SetDropDown fetches them
 * from the query designer service each time it runs. ColumnsName serves as display text, value and
 * unique key, values are strings, and no "new" entry is offered.
 */
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using ZenroLor;
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboColumns : ZenroLor.BrironexComboBox
    {
        #region Variable declaration
        DataSet ds = new DataSet();
        #endregion

        #region Properties
        /// <summary>
        /// Must be set before SetDropDown runs, because that call passes it to the service to fetch
        /// the columns.
        /// </summary>
        public string TableName = string.Empty;

        
        #endregion

        #region user defined constructor declaration
        public cboColumns(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }
        #endregion

        #region Set ws
        private void SetWs()
        {
            UniqueColumn = "ColumnsName";
            DisplayMem = "ColumnsName";
            ValueMem = "ColumnsName";
            SelectedValueIsInt = false;
            IsNewRequired = false;
        }
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        #region Set Drop down properties
        public override void SetDropDown()
        {
            base.SetDropDown();
            wsQueryDesigner objws = new wsQueryDesigner();
            // Only the first table of the returned DataSet is used; it must contain a ColumnsName
            // column.
            dtList = objws.WsGetAllRelatedColumnsAndTypes(TableName).Tables[0];
            GetddList();
        }
        #endregion
        #region Dispose and Designer Code
        private System.ComponentModel.IContainer components = null;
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
        #endregion

    }
}
