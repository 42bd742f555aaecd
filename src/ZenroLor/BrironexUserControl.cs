/*
 * A base user control for screens. It starts at the origin with tab index 0 and has empty virtual
 * hooks for creating controls, loading the form, reading, filling and tabulating data, which
 * derived screens override and callers invoke. Its window is created with an extra extended style
 * bit.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Command;

namespace ZenroLor
{
    public class BrironexUserControl : UserControl
    {
        /// <summary>
        /// Protected so that derived screens can add components here and have Dispose release them.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;

        public BrironexUserControl()
        {
            InitializeComponent();
            this.Location = new System.Drawing.Point(0,0);
            this.TabIndex = 0;
        }
        public virtual void SetFormLoad()
        {
        }
        public virtual void CreateControls()
        {
        }

        /// <summary>
        /// The form mode is passed so that an override can act differently for each mode once data
        /// has been read.
        /// </summary>
        public virtual void PostReadData(SystemClass.General.FormMode nMode)
        {
        }
        public virtual void FillDataInControls()
        {
        }
        public virtual void FillDataTable()
        {
        }
        /// <summary>
        /// The bit is ORed into base.CreateParams, so it is in place when the window handle is
        /// created. A change here has no effect on a handle that already exists.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }        
}
