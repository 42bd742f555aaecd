using System.Drawing;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;

namespace Dravevo.VATForms.Orissa
{
    public partial class VATForm201NewOrissa : BaseVATFormNew
    {
        #region Constructor

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(1010, 650);
            base.Name = "VATForm201NewOrissa";
            this.Text = "VAT Form 201 (New)";
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion
    }
}
