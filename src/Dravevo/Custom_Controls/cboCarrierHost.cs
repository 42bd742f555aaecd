/*
 * Places a cboCarrier combo inside the base host's ComboBoxRibbon control, then applies the name,
 * label, widths and visibility through SetProperties.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using ZenroLor;
using SystemClass;


namespace Dravevo.Custom_Controls
{
    public class cboCarrierHost : BrironexComboBoxHost
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The combo is added to the ribbon control before SetProperties is called.
        /// </summary>
        public cboCarrierHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboCarrier());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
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
            components = new System.ComponentModel.Container();
        }
    }
}
