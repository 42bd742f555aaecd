using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using C1.Win.C1List;
using Dravevo.Custom_Controls;
using GeneralClass;

namespace Dravevo.User_Controls
{
    public partial class ucDiscMasterControls : ZenroLor.BrironexUserControl
    {
        private System.ComponentModel.IContainer components;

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
            this.AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}
