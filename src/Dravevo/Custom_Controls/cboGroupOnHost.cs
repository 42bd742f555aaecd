using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the groupings of the product detail report: lot (L), batch (B), colour (C) and MRP (M). Items are "text;code" pairs: the text is shown, the code is
    /// the selected value. The list is filled when the host is made, so the first item is chosen.
    /// </summary>
    public class cboGroupOnHost : ZenroLor.BrironexComboBoxHost
    {
        private IContainer components;

        public cboGroupOnHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            SetDropDown();
        }

        public new void SetDropDown()
        {
            C1Combo combo = (C1Combo)((ZenroLor.ComboBoxRibbon)Control).ComboBox;
            combo.DataMode = DataModeEnum.AddItem;
            combo.ClearItems();
            combo.AddItem("Lot;L");
            combo.AddItem("Batch;B");
            combo.AddItem("Color;C");
            combo.AddItem("MRP;M");
            combo.ValueMember = combo.Splits[0].DisplayColumns[1].Name;
            combo.DisplayMember = combo.Splits[0].DisplayColumns[0].Name;
            combo.Splits[0].DisplayColumns[1].Visible = false;
            combo.ColumnHeaders = false;
            combo.ExtendRightColumn = true;
            combo.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
