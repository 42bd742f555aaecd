/*
 * Derives a C1 ribbon toggle button that every constructor first sets up through SetProperties and
 * then fills with name, caption, shortcut text and tooltip, plus, in some overloads, a text-image
 * relation and large and small images; OnClick brackets the base click with cursor changes on the
 * parent of the ribbon's owner control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon toggle button laid out like BrironexRibbonButton: image above the text, extra-large
    /// font padding, and a wait cursor while its Click handlers run.
    /// </summary>
    public class BrironexRibbonToggleButton : C1.Win.C1Ribbon.RibbonToggleButton
    {
        /// <summary>
        /// Disposes the component container only when disposing is true and a container exists,
        /// then lets the base button release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Exposed through IsSave; nothing in this class reads it.
        /// </summary>
        bool varIsSave = true;
        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }

        /// <summary>
        /// Parameterless form: only the SetProperties defaults apply, and name and caption stay at
        /// the base defaults.
        /// </summary>
        public BrironexRibbonToggleButton()
        {
            InitializeComponent();
            SetProperties();
        }

        public BrironexRibbonToggleButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
        }

        public BrironexRibbonToggleButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, C1.Win.C1Ribbon.TextImageRelation TextImageRelation)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
            // Assigned after SetProperties has run, so this relation replaces its ImageAboveText
            // default.
            this.TextImageRelation = TextImageRelation;
        }

        /// <summary>
        /// Sets both images but leaves the text-image relation at the ImageAboveText value from
        /// SetProperties.
        /// </summary>
        public BrironexRibbonToggleButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, Image LargeImage, Image SmallImage)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
            this.LargeImage = LargeImage;
            this.SmallImage = SmallImage;
        }

        public BrironexRibbonToggleButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, C1.Win.C1Ribbon.TextImageRelation TextImageRelation, Image LargeImage, Image SmallImage)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
            this.TextImageRelation = TextImageRelation;
            this.LargeImage = LargeImage;
            this.SmallImage = SmallImage;
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Runs in every constructor before that constructor's own assignments, so any property a
        /// constructor sets again, such as TextImageRelation, overrides what is set here.
        /// </summary>
        private void SetProperties()
        {
            this.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.FontPadding = FontPadding.ExtraLarge;
            AllowSelection = true;
        }

        protected override void OnClick(EventArgs e)
        {
            // The owner is read once so the same parent gets both cursors; with no owner control,
            // or an owner with no parent, the click runs without any cursor change.
            Control owner = this.OwnerControl;
            if (owner != null && owner.Parent != null) owner.Parent.Cursor = Cursors.WaitCursor;
            // If a Click handler throws, the reset below is skipped and the parent keeps the wait
            // cursor.
            base.OnClick(e);
            if (owner != null && owner.Parent != null) owner.Parent.Cursor = Cursors.Default;
        }
    }
}
