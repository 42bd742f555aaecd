namespace Dravevo.Custom_Controls
{
    public class cboColorHost : ZenroLor.BrironexComboBoxHost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        public cboColorHost(string Name, string Label, int LabelWidth, int ComboBoxWidth,bool Visible)
        {        
            Control.Controls.Add(new cboColor());
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth,Visible);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
