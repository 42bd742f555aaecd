using ZenroLor;
using System.ComponentModel;


namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon host that places a cboUser inside its control. The cast to ComboBoxRibbon throws if
    /// the base supplies any other control type.
    /// </summary>
    public class cboUserHost:BrironexComboBoxHost
    {
        private IContainer components;

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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

        #endregion
        public cboUserHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)this.Control).Controls.Add(new cboUser());

            this.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
