/*
 * Builds the Log Reports window: it sizes and centres the form, then adds four ribbon toggle
 * buttons (Transaction, Print, Print Barcode, Clear Log) to the rgbHome ribbon group. Both
 * constructors run InitializeComponent before CreateControls, and the second also stores a
 * caller-supplied Tag. BaseExit closes the window.
 */
using System.ComponentModel;
using System.Drawing;
using ZenroLor;
using Dravevo.Custom_Controls;
using C1.Win.Olap;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public class frmLogReports : BrironexC1Form
    {
        private BrironexRibbonToggleButton rtgbTransaction;
        private BrironexRibbonToggleButton rtgbPrint;
        private BrironexRibbonToggleButton rtgbPrintBarcode;
        private BrironexRibbonToggleButton rtgbClear;

        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            // 
            // frmLogReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmLogReports";
            this.Text = "Log Reports";
            this.ResumeLayout(false);

        }

        public frmLogReports()
        {
            InitializeComponent();
            CreateControls();
        }

        public frmLogReports(object Tag)
        {
            InitializeComponent();
            // Tag is stored between the two setup calls; CreateControls does not read it.
            this.Tag = Tag;
            CreateControls();
        }

        private void CreateControls()
        {
            // The components container is first created here, not in InitializeComponent, so
            // Dispose finds it null if this method has not run.
            components = new System.ComponentModel.Container();

            // Each button shows its small image above its caption, and no click handler is
            // attached here.
            rtgbTransaction = new BrironexRibbonToggleButton("rtgbTransaction", "Transaction", "Ctrl+Y", "Transaction Log(<i><u>Ctrl+Y</i></u>)",
                C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbTransaction.SmallImage = Properties.Resources.PaymentDetails;

            rtgbPrint = new BrironexRibbonToggleButton("rtgbPrint", "Print", "Ctrl+Y", "Print Log(<i><u>Ctrl+Y</i></u>)",
                C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbPrint.SmallImage = Properties.Resources.PaymentDetails;

            rtgbPrintBarcode = new BrironexRibbonToggleButton("rtgbPrintBarcode", "Print Barcode", "Ctrl+Y", "Print Barcode Log(<i><u>Ctrl+Y</i></u>)",
                C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbPrintBarcode.SmallImage = Properties.Resources.PaymentDetails;

            rtgbClear = new BrironexRibbonToggleButton("rtgbClear", "Clear Log", "Ctrl+Y", "Clear Log(<i><u>Ctrl+Y</i></u>)",
                C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rtgbClear.SmallImage = Properties.Resources.PaymentDetails;

            // The buttons appear in the ribbon group in the order they are added.
            rgbHome.Items.Add(rtgbTransaction);
            rgbHome.Items.Add(rtgbPrint);
            rgbHome.Items.Add(rtgbPrintBarcode);
            rgbHome.Items.Add(rtgbClear);
        }

        /// <summary>
        /// Closing the form is the whole exit action for this window.
        /// </summary>
        public override void BaseExit()
        {
            this.Close();
        }
    }
}
