/*
 * Subclasses C1Ribbon and adds a components container that is created in the constructor and
 * disposed with the ribbon; painting is left to the base.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Sizer;
using C1.Win.C1Input;
using System.Data.OleDb;
using C1.Win.C1Schedule;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using System.Drawing.Drawing2D;
using SystemClass;

#pragma warning disable 1591

namespace ZenroLor
{
    [ToolboxBitmap(typeof(System.Windows.Forms.Label))]
    [Serializable]
    public  class BrironexRibbon : C1Ribbon
    {
        protected override void Dispose(bool disposing)
        {
            // Any exception thrown during disposal, including one from the base ribbon, is caught
            // and discarded, so Dispose never throws to its caller.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch { }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        private IContainer components = null;

        public BrironexRibbon()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}

#pragma warning restore 1591
