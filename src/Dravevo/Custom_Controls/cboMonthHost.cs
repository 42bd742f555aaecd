/*
 * A labelled host whose combo lists the twelve months. The constructor only applies the name,
 * label, widths and visibility; the month rows appear once SetDropDown is called.
 */
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public class cboMonthHost : ZenroLor.BrironexComboBoxHost
    {
        private IContainer components;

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

        public cboMonthHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        /// <summary>
        /// Assumes the hosted control is a ComboBoxRibbon wrapping a C1Combo; with any other
        /// control the casts throw InvalidCastException.
        /// </summary>
        public void SetDropDown()
        {
            C1Combo combo = (C1Combo)((ZenroLor.ComboBoxRibbon)Control).ComboBox;

            combo.DataMode = DataModeEnum.AddItem;
            // Existing rows are cleared first, so calling this again does not add duplicate
            // months.
            combo.ClearItems();

            // Each row splits at the semicolon into the month name (column 0) and its number
            // (column 1), from 1 for January to 12 for December.
            combo.AddItem("January" + ";" + 1);
            combo.AddItem("February" + ";" + 2);
            combo.AddItem("March" + ";" + 3);
            combo.AddItem("April" + ";" + 4);
            combo.AddItem("May" + ";" + 5);
            combo.AddItem("June" + ";" + 6);
            combo.AddItem("July" + ";" + 7);
            combo.AddItem("August" + ";" + 8);
            combo.AddItem("September" + ";" + 9);
            combo.AddItem("October" + ";" + 10);
            combo.AddItem("November" + ";" + 11);
            combo.AddItem("December" + ";" + 12);

            // The month number is the value and the name is the text; the number column is hidden
            // and the headers are turned off, so only names show across the full width.
            combo.ValueMember = combo.Splits[0].DisplayColumns[1].Name;
            combo.DisplayMember = combo.Splits[0].DisplayColumns[0].Name;

            combo.Splits[0].DisplayColumns[1].Visible = false;
            combo.ColumnHeaders = false;
            combo.ExtendRightColumn = true;
        }

    }
}
