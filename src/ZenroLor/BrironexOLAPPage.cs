/*
 * Subclasses C1OlapPage without adding behaviour; the constructor runs only the base constructor.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.Olap;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using C1.Win.C1TrueDBGrid;

namespace ZenroLor
{
    public class BrironexOLAPPage : C1OlapPage
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BrironexOLAPPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "BrironexOLAPPage";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public BrironexOLAPPage()
        {
        }
    }
}
