/*
 * Wraps a cboProduct combo box in the inherited host control, then applies the caller's name,
 * label, widths and visibility through SetProperties.
 */
using System.Windows.Forms;


namespace Dravevo.Custom_Controls
{
    public class cboProductHost : ZenroLor.BrironexComboBoxHost
    {
        #region Objects and Variables

        private System.ComponentModel.IContainer components;

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the component container only on explicit disposal with a non-null container,
        /// then always lets the base host dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboProductHost));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cboProductHost
            // 
     
            this.LimitToList = false;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


        public cboProductHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            // The new product box becomes a child of the host's Control before the layout values
            // are applied.
            cboProduct obj = new cboProduct();
            this.Control.Controls.Add(obj);
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

        public cboProductHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible, bool OnlyUniqueIDProducts)
        {
            // Same as the other constructor, except the flag is handed to cboProduct.
            cboProduct obj = new cboProduct(OnlyUniqueIDProducts);
            this.Control.Controls.Add(obj);
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
