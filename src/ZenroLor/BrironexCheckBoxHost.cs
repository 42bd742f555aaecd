/*
 * Wraps a BrironexCheckBox in a ribbon control host so it can sit on a ribbon, and exposes its
 * checked state and tab order as host properties. Every constructor passes a new check box to the
 * base class and subscribes to its CheckedChanged event. The host re-raises that event as its own
 * CheckedChanged with the host as sender, so ribbon code listens to the host rather than the inner
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon item that hosts a BrironexCheckBox. Checked and TabIndex read and write the hosted
    /// check box.
    /// </summary>
    public partial class BrironexCheckBoxHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        protected override void Dispose(bool disposing)
        {
            // components is only created by InitializeComponent, which no constructor here calls,
            // so it stays null and this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public delegate void MyEventHandlerCheckedChanged(
              Object sender, EventArgs e);

        public event MyEventHandlerCheckedChanged CheckedChanged;

        bool varIsSave = true;
        /// <summary>
        /// Stored flag only; nothing in this class reads it, so its meaning comes from callers.
        /// </summary>
        public bool IsSave
        {
            get { return (varIsSave); }
            set { varIsSave = value; }
        }

        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public BrironexCheckBoxHost()
            : base(new BrironexCheckBox())
        {
            BackColor = System.Drawing.Color.Transparent;
            ((BrironexCheckBox)Control).CheckedChanged += BrironexCheckBoxHost_CheckedChanged;
        }

        public BrironexCheckBoxHost(string Name, string Text, bool Visible, int TabIndex)
            : base(new BrironexCheckBox())
        {
            SetProperties(Name, Text, Visible, TabIndex);
            ((BrironexCheckBox)Control).CheckedChanged += BrironexCheckBoxHost_CheckedChanged;
        }

        public BrironexCheckBoxHost(string Name, string Text, bool Visible)
            : base(new BrironexCheckBox())
        {
            ((BrironexCheckBox)Control).CheckedChanged += BrironexCheckBoxHost_CheckedChanged;
            SetProperties(Name, Text, Visible, 0);
        }

        /// <summary>
        /// Passes the inner check box's change on to subscribers of the host's CheckedChanged, with
        /// the host as sender and the original event args. With no subscribers the change is
        /// ignored.
        /// </summary>
        private void BrironexCheckBoxHost_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// Always visible.
        /// </summary>
        public BrironexCheckBoxHost(string Name, string Text, int TabIndex)
            : base(new BrironexCheckBox())
        {
            SetProperties(Name, Text, true, TabIndex);
            ((BrironexCheckBox)Control).CheckedChanged += BrironexCheckBoxHost_CheckedChanged;
        }

        /// <summary>
        /// The parameterized constructors share this method. Name is set through base so the host
        /// item's name is assigned, and TabIndex goes through the property below to the hosted
        /// check box.
        /// </summary>
        public void SetProperties(string Name, string Text, bool Visible, int TabIndex)
        {
            BackColor = System.Drawing.Color.Transparent;
            base.Name = Name;
            this.Text = Text;
            this.Visible = Visible;
            this.TabIndex = TabIndex;
        }

        public bool Checked
        {
            get
            {
                return ((BrironexCheckBox)Control).Checked;
            }
            set
            {

                ((BrironexCheckBox)Control).Checked = value;
            }
        }

        public int TabIndex
        {
            get
            {
                return ((BrironexCheckBox)Control).TabIndex;
            }
            set { ((BrironexCheckBox)Control).TabIndex = value; }
        }

    }

}
