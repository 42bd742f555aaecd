/*
 * A labelled host whose ribbon carries a cboLRNo list, set up so that its selected value is not
 * read as an integer.
 */
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboLRNoHost : ZenroLor.BrironexComboBoxHost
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
        public cboLRNoHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboLRNo());
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            // The ribbon's second child control is taken as the combo, and the cast throws if that
            // child is not a BrironexComboBox. Its SelectedValueIsInt flag is then switched off on
            // that control.
            ZenroLor.BrironexComboBox cbo = (ZenroLor.BrironexComboBox)((ComboBoxRibbon)Control).Controls[1];
            cbo.SelectedValueIsInt = false;
        }
        #endregion Constructor
    }
}
