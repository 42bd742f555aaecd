using System.Windows.Forms;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using C1.Win.C1FlexGrid;
using ZenroLor;
using Dravevo.Base;
using GeneralClass;
using SystemClass;

namespace Dravevo.Sale
{
    public partial class frmPaymentCounter : frmBaseC1Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //Simple Code
            this.components = new System.ComponentModel.Container();
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 635);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "frmPaymentCounter";
            this.Text = "Payment Counter";
            this.PerformLayout();
        }

        #endregion
    }
}
