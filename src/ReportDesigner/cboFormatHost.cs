using System;
using System.Data;
using ZenroLor;

namespace ReportDesigner
{
    /// <summary>
    /// Ribbon combo of the designer's stored formats (tblFormat_Mas): FormatName shown, PKFormatID
    /// as the value, Alias as a hidden column. Text is the chosen format's name, and ValueChange is
    /// raised when the user picks another format.
    /// </summary>
    public class cboFormatHost : BrironexComboBoxHost
    {
        public event EventHandler ValueChange;

        public cboFormatHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible)
        {
            Combo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(Combo_ValueChange);
        }

        private BrironexComboBox Combo
        {
            get { return (BrironexComboBox)((ComboBoxRibbon)this.Control).Controls[1]; }
        }

        /// <summary>
        /// The format rows the list shows (PKFormatID, FormatName, Alias).
        /// </summary>
        public DataTable dtList
        {
            get { return Combo.dtList; }
            set { Combo.dtList = value; }
        }

        public new string Text
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// Loads the formats whose Alias passes AliasFilter (for example "Alias='PRBC'").
        /// </summary>
        public void SetDropDown(string AliasFilter)
        {
            wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            dtList = objwsGeneral.wsGetList("tblFormat_Mas", "PKFormatID", "FormatName", "Alias", AliasFilter, false).Tables[0];
            Datasource = dtList;
            DisplayMember = "FormatName";
            ValueMember = "PKFormatID";
            for (int i = 0; i < Splits[0].DisplayColumns.Count; i++)
            {
                if (Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "FormatName")
                {
                    Splits[0].DisplayColumns[i].Visible = false;
                }
            }
            Combo.SelectedIndex = -1;
        }

        private void Combo_ValueChange(object sender, EventArgs e)
        {
            if (ValueChange != null)
                ValueChange(this, e);
        }
    }
}
