/*
 * Builds a ribbon combo-box host around a cboVendor: the constructor adds the combo to the base's
 * ribbon control, then applies name, label and widths through SetProperties before turning saving
 * off.
 */
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon host whose ComboBoxRibbon holds a cboVendor.
    /// </summary>
    public class cboVendorHost : BrironexComboBoxHost
    {
        private IContainer components;
        private BrironexToolTip ttVendor;

        /// <summary>
        /// The cast to ComboBoxRibbon throws InvalidCastException if the base supplies another
        /// control type.
        /// </summary>
        public cboVendorHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)this.Control).Controls.Add(new cboVendor());

            this.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            // Unlike the user and masters-name hosts, this host sets IsSave to false.
            this.IsSave = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent sets it, so this check skips
            // disposal then.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboVendorHost));
            this.ttVendor = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cboVendorHost
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
