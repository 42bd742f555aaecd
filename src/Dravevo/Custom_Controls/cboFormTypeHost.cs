/*
 * A labelled combo-box host that puts a cboDecFormType list inside its ribbon control; callers
 * pass the name, the label text, the label and combo widths, and the visibility to the
 * constructor.
 */
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboFormTypeHost : ZenroLor.BrironexComboBoxHost
    {
        #region Windows Forms Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #region Constructor
        public cboFormTypeHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboDecFormType());
            // The inner combo is already in the ribbon when SetProperties applies the name, label,
            // widths and visibility.
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        #endregion Constructor
    }
}
