/*
 * Extends the combo control with server-fed autocomplete. Callers set the public field, table,
 * filter and order settings, and SetDropDown with a prefix then asks the global web service for
 * matching rows. The first returned column is bound as the display text and the second as the
 * value. A simpler overload fills the list through UIGeneral.FillCombo from a named table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Forms.Design;

namespace Dravevo.Custom_Controls
{
    public class txtAutoComplete : BrironexComboBox        
    {
        public txtAutoComplete()
            : base()
        {
            InitializeComponent();
            objwsGlobal = new wsTrekkerWinServices.wsGlobalServices();
        }

        /// <summary>
        /// Designer overload: it registers the control with the given container before
        /// initializing.
        /// </summary>
        public txtAutoComplete(System.ComponentModel.IContainer container)
            : base()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            objwsGlobal = new wsTrekkerWinServices.wsGlobalServices();
        }

        #region Variables
        private wsTrekkerWinServices.wsGlobalServices objwsGlobal;
        public string DisplayField;
        public string ValueField;
        public string TableName;
        public string FilterColName;
        public string FilterExp;
        public string OrderByExp;
        public string IDValue;
        public string IDText;
        #endregion

        #region ControlDeclaration


        System.ComponentModel.Container components = new System.ComponentModel.Container();
        #endregion ControlDeclarationp

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region Init Comp
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Methods

        #region SetDropDown
        public void SetDropDown(string DataTextField, string DataValueField, string DataTableName)
        {
            UIGeneral.FillCombo(this, DataTableName, DataValueField, DataTextField);
        }
        #endregion

        #region SetDropDown(Prefix,Count)
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            FilterColName = "";
            // A blank or missing IDValue becomes "0", so the @ID placeholder in FilterExp is never
            // replaced with an empty value. FilterExp itself must be set, because Replace on a
            // null string throws.
            if (IDValue == null || IDValue.Trim() == "") IDValue = "0";
            // The settings travel as one backtick-separated string, e.g.
            // Name`ID`Items`GroupID=7`Name when FilterExp is GroupID=@ID and IDValue is 7.
            string strData = DisplayField + "`" + ValueField + "`" + TableName + "`" + FilterExp.Replace("@ID", IDValue) + "`" + OrderByExp;


            DataSet dsData = objwsGlobal.wsGetAutoCompleteData(Prefix, 50, strData);
            DataSource = dsData.Tables[0];
            DisplayMember = dsData.Tables[0].Columns[0].ColumnName;
            ValueMember = dsData.Tables[0].Columns[1].ColumnName;
            // When display and value are different columns, the value column is hidden and its
            // divider dropped, leaving one visible column.
            if (DisplayMember != ValueMember)
            {
                Splits[0].DisplayColumns[ValueMember].Visible = false;
                Splits[0].DisplayColumns[DisplayMember].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            }
            Splits[0].DisplayColumns[DisplayMember].AutoSize();
            // Selection is cleared so that no row is chosen until the user picks one.
            SelectedIndex = -1;
            SelectedValueIsInt = false;
        }
        #endregion
        #endregion
    }
}
