/*
 * A labelled host whose ribbon control carries a cboRate list. The constructor adds the combo and
 * then applies the name, label, widths and visibility through SetProperties.
 */
using System.Windows.Forms;
using ZenroLor;
using VelveMex;

namespace Dravevo.Custom_Controls
{
    public class cboRateHost : ZenroLor.BrironexComboBoxHost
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
        /// <summary>
        /// Inside this constructor, Name and Visible refer to the parameters, not to the control's
        /// own properties; both are handed on to SetProperties.
        /// </summary>
        public cboRateHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboRate());
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

        #endregion Constructor
    }
}
