/*
 * Ribbon button that applies a common look to every instance and shows a wait cursor while its
 * click runs. Each constructor calls SetProperties first to apply the defaults, then assigns the
 * caller's name, caption, shortcut display text, tooltip and, in some overloads, a text-image
 * layout and images. This order lets an explicit TextImageRelation override the default
 * image-above-text layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    public class BrironexRibbonButton : C1.Win.C1Ribbon.RibbonButton
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Never assigned here because InitializeComponent is empty, so Dispose finds it null and
        /// only disposes the base button.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        public BrironexRibbonButton()
        {
            InitializeComponent();
            SetProperties();
        }

        public BrironexRibbonButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
        }

        /// <summary>
        /// TextImageRelation is assigned after SetProperties; reversing the two would leave the
        /// caller's layout replaced by ImageAboveText.
        /// </summary>
        public BrironexRibbonButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, C1.Win.C1Ribbon.TextImageRelation TextImageRelation)
        {
            InitializeComponent();
            SetProperties();
            this.Name = Name;
            this.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            this.Text = Text;
            this.ToolTip = ToolTip;
            this.TextImageRelation = TextImageRelation;
        }

        public BrironexRibbonButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, Image LargeImage, Image SmallImage)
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

        public BrironexRibbonButton(string Name, string Text, string ShortcutKeyDisplayString, string ToolTip, C1.Win.C1Ribbon.TextImageRelation TextImageRelation, Image LargeImage, Image SmallImage)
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

        private void SetProperties()
        {
            this.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.FontPadding = FontPadding.ExtraLarge;
            AllowSelection = true;
        }

        /// <summary>
        /// Sets the wait cursor on the parent of the ribbon's owner control, then runs the click
        /// handlers synchronously inside base.OnClick, then restores the default cursor. Both
        /// cursor steps are skipped when that parent is null.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (this.OwnerControl.Parent != null) this.OwnerControl.Parent.Cursor = Cursors.WaitCursor;
            base.OnClick(e);
            if (this.OwnerControl.Parent != null) this.OwnerControl.Parent.Cursor = Cursors.Default;
        }
    }
}
