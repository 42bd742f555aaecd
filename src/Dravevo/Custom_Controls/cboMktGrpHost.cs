/*
 * Puts a marketing combo box inside a labelled host. The constructor adds a new cboMarketing to
 * the host's inner control and then applies the name, label, label width, combo width and
 * visibility through SetProperties.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboMktGrpHost : ZenroLor.BrironexComboBoxHost
    {
        private IContainer components;
        public cboMktGrpHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            Control.Controls.Add(new cboMarketing());

            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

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




    }
}
