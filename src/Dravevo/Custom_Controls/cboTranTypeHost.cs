/*
 * A labelled host whose ribbon carries a cboTranType list, built either plainly or with a
 * bill-wise report flag and a transaction type letter. The TranType property reads and writes that
 * letter on the inner combo.
 */
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboTranTypeHost : ZenroLor.BrironexComboBoxHost
    {
        private System.ComponentModel.IContainer components;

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

        #region Constructor
        public cboTranTypeHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboTranType());
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        /// <summary>
        /// The extra arguments go straight to the cboTranType constructor.
        /// </summary>
        public cboTranTypeHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible, bool BillWiseReport, char TranType)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboTranType(BillWiseReport,TranType));
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Both accessors cast the ribbon's second child to cboTranType, so they throw
        /// InvalidCastException if a different control sits at that index.
        /// </summary>
        public char TranType
        {
            get { return ((cboTranType)((ComboBoxRibbon)Control).Controls[1]).TranType; }
            set { ((cboTranType)((ComboBoxRibbon)Control).Controls[1]).TranType = value; } 
        }
        #endregion Properties
    }
}
