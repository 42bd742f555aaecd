/*
 * Report window built on frmReportbaseNew that adds no data logic. InitializeComponent sets the
 * scaling, size, name and caption, and restacks the base ribbon and group box.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Schedule;
using C1.Win.C1Gauge;
using C1.Win.C1Editor;
using C1.Win.C1BarCode;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;


namespace Dravevo.Reports
{
    public class Analysis : frmReportbaseNew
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

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1002, 642);
            this.Name = "OLAPReports";
            this.Text = "Analysis";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
        }

        public Analysis()
        {
        }
        #region Variables...
        #endregion
         #region Methods
        #endregion
    }
}
