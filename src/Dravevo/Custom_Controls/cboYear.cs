/*
 * Fills a combo box with year strings typed in one by one rather than bound to data. The list runs
 * from 2000 up to the year after the current one. For example, in 2025 the first loop adds 2000
 * through 2024 and the second adds 2025 and 2026. Both the value and the text are the year string.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class cboYear : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
        public cboYear()
        {
            InitializeComponent();
        }
        #region "Set Drop Down"
        public override void SetDropDown()
        {
            int year = GeneralClass.SwilConvert.ToInt16(DateTime.Today.Year);
            base.ClearItems();
            // AddItem mode is set before any items are added, so that rows can be added one at a
            // time without a data source.
            base.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // If the current year were 2000, this is zero and the first loop adds nothing.
            int years_from = year - 2000;
            for (int j = years_from; j > 0; j--)
            {
                base.AddItem(GeneralClass.SwilConvert.ToString(year - j));
            }
            for (int i = 0; i < 2; i++)
            {
                int n = year + i;
                base.AddItem(GeneralClass.SwilConvert.ToString(n));
            }

            // Value and display are both bound to the single first column, so the selected value
            // is the year text.
            base.ValueMember = base.Splits[0].DisplayColumns[0].Name;
            base.DisplayMember = base.Splits[0].DisplayColumns[0].Name;
            SelectedValueIsInt = false;
            base.ColumnHeaders = false;
            // Called last, after the items and members are set.
            base.AfterSetDropDown();
        }
        #endregion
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
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
