using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Summary description for cboTaxCodeHost.
    /// </summary>
    public class cboTaxCodeHost :ZenroLor.BrironexComboBoxHost
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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

        #region Constructor
        /// <summary>
        /// InitializeComponent is never called here, so components stays null and Dispose skips it.
        /// The cboTaxCode is added to the host before SetProperties runs.
        /// </summary>
        public cboTaxCodeHost(string Name,string Label,int LabelWidth,int ComboBoxWidth,bool Visible)
        {
            base.Control.Controls.Add(new cboTaxCode());
            base.SetProperties(Name,Label,LabelWidth,ComboBoxWidth,Visible);
        }
        #endregion
    }
}
