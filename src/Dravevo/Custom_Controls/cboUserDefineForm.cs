/*
 * Fills the combo from the first table of the dynamic form service's reply. It chooses a value
 * column and a display column, binds them through the base SetData, and then hides every other
 * grid column and the header row.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// The user-defined (dynamic) forms, read through the dynamic form service; the value is the
    /// form's numeric ID, the form's name is shown.
    /// </summary>
    public class cboUserDefineForm : BrironexComboBox
    {
        private wsTrekkerWinServices.wsDynamic objwsDynamic = new wsTrekkerWinServices.wsDynamic();
        private System.ComponentModel.IContainer components;

        public cboUserDefineForm()
        {
            InitializeComponent();
        }

        public override void SetDropDown()
        {
            DataSet dsForms = objwsDynamic.wsDynamicFrmGet();
            // A null reply, or one with no tables, returns early and leaves the list as it was.
            if (dsForms == null || dsForms.Tables.Count == 0) return;
            DataTable dtForms = dsForms.Tables[0];
            // Falls back to the first column when no PKID column exists.
            string ValueCol = dtForms.Columns.Contains("PKID") ? "PKID" : dtForms.Columns[0].ColumnName;
            // Falls back to the second column when FormName is missing. With a single column,
            // Math.Min(1, 0) gives index 0, so value and display both use that column.
            string DisplayCol = dtForms.Columns.Contains("FormName") ? "FormName" : dtForms.Columns[Math.Min(1, dtForms.Columns.Count - 1)].ColumnName;
            base.SetData(dtForms, ValueCol, DisplayCol);
            // The value column is hidden too, unless it is also the display column.
            for (int i = 0; i < this.Splits[0].DisplayColumns.Count; i++)
            {
                if (this.Splits[0].DisplayColumns[i].DataColumn.DataField != DisplayCol) this.Splits[0].DisplayColumns[i].Visible = false;
            }
            this.ColumnHeaders = false;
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
