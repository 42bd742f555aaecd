/*
 * A labelled combo box host that places a cboReferBy inside the ComboBoxRibbon of its Control and
 * then applies name, label, widths and visibility. InitializeComponent is never called, so
 * components stays null and Dispose only reaches the base.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class cboReferByHost : ZenroLor.BrironexComboBoxHost
    {
        #region Control Variables
        private System.ComponentModel.IContainer components;
        #endregion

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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


        /// <summary>
        /// The inner cboReferBy is added before SetProperties, so it is already in the ribbon when
        /// the settings are applied.
        /// </summary>
        public cboReferByHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
           
			((ZenroLor.ComboBoxRibbon)(object)(this.Control)).Controls.Add(new cboReferBy());

            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

    }
}
