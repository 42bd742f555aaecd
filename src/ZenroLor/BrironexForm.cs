/*
 * Base form for the application's windows: it turns an Up-arrow key release into a move of focus
 * to the previous control, and closes itself when Escape is pressed on a BrironexButton. Controls
 * that use the Up key themselves, such as the grids, the tree view and BrironexTextBox, are
 * matched by runtime type name and left alone. Empty virtual methods for grid export, import,
 * barcodes, tax and layout give subclasses one signature to override and callers one method to
 * call. A keypress shows the wait cursor while it is handled, and Shown resets the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroLor
{
    public class BrironexForm : System.Windows.Forms.Form
    {
        public bool RateInclusiveTax;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrironexForm));
            this.SuspendLayout();
            // 
            // BrironexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BrironexForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BrironexForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexForm_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexForm_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BrironexForm_FormClosed);
            this.Shown += new System.EventHandler(this.BrironexForm_Shown);
            this.ResumeLayout(false);

        }
        #endregion
        protected System.ComponentModel.IContainer components = null;
        public BrironexForm()
        {
            InitializeComponent();
            // KeyPreview must stay on, because without it the KeyUp, KeyDown and OnKeyPress code
            // below runs only when the form itself has focus, not for keys typed in its controls.
            this.KeyPreview = true;
            // This is set after InitializeComponent so it replaces the designer's GrowOnly.
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        private void BrironexForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                bool IsActualMoving = true;
                Control Active = this.ActiveControl;


                if (Active != null)
                {
                    // Types are matched by the full name of the runtime type, so a subclass of any
                    // listed control does not match, and its Up key does move focus.
                    if (Active.GetType().ToString() == "Dravevo.User_Controls.ucDetail")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "C1.Win.C1List.EditorCtrl")
                    {
                        // The list editor's parent is assumed to be a BrironexComboBox; any other
                        // parent makes this cast throw.
                        BrironexComboBox cbo = (BrironexComboBox)Active.Parent;
                        // Focus moves only while the drop-down is closed. The move starts from the
                        // combo box rather than its inner editor, so focus leaves the whole combo.
                        IsActualMoving = !cbo.DroppedDown;
                        Active = Active.Parent;
                    }
                    else if (Active.GetType().ToString() == "C1.Win.C1TrueDBGrid.GridEditor")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexTreeView")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexRadioButton")
                    {
                        // Starting from the container makes Up leave the radio group instead of
                        // stepping between its buttons.
                        Active = Active.Parent;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexTrueDbGrid")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexTrueDbGridNew")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexFlexGrid")
                    {
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexTextBox")
                    {
                        BrironexTextBox brironexTextBox = (BrironexTextBox)Active;
                        IsActualMoving = false;
                    }
                    else if (Active.GetType().ToString() == "ZenroLor.BrironexDesktopButton")
                    {
                        IsActualMoving = false;
                    }
                }

                // The move goes backwards through every selectable control, tab stop or not,
                // enters nested containers, and wraps from the first control to the last. For
                // example, from the second of three fields, focus goes to the first.
                if (IsActualMoving)
                    this.SelectNextControl(Active, false, false, true, true);
            }
        }

        private void BrironexForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The exact-type check means subclasses of BrironexButton do not close the form on
            // Escape.
            if (e.KeyCode == Keys.Escape && this.ActiveControl != null && this.ActiveControl.GetType() == typeof(BrironexButton))
            {
                this.Close();
            }
        }

        /// <summary>
        /// These virtual methods do nothing here. A subclass overrides the ones its screen
        /// supports, and the rest stay no-ops when called, with overloads for both grid types.
        /// </summary>
        public virtual void UpdateBarcode(BrironexTrueDbGridNew dg)
        {

        }
        public virtual void ExportToExcel(BrironexTrueDbGridNew dg)
        {

        }
        public virtual void UpdateBarcode(BrironexTrueDbGrid dg)
        {

        }
        public virtual void ExportToExcel(BrironexTrueDbGrid dg)
        {

        }
        public virtual void DeductTaxFromRate(BrironexTrueDbGrid dg, bool DeductTaxFromRateAllItem)
        {

        }
        public virtual void ImportFromExcel()
        {

        }
        public virtual void ExportToClipboard()
        {

        }
        public virtual void ImportFromClipboard()
        {

        }
        public virtual void DeductTaxFromRate(BrironexTrueDbGridNew dg, bool DeductTaxFromRateAllItem)
        {

        }
        public virtual void PrintBarcode()
        {
        }

        public virtual void SetGridLayout(BrironexTrueDbGridNew dg)
        {

        }
        public virtual void SaveLayout(Control.ControlCollection conCollection)
        {
        }
        public virtual void FormView()
        {
        }
        public virtual void FindData(BrironexTrueDbGridNew dg)
        {
        }
        private void BrironexForm_Load(object sender, EventArgs e)
        {
        }
        private void BrironexForm_Shown(object sender, EventArgs e)
        {
            // The cursor is reset to the default once the form first appears.
            this.Cursor = Cursors.Default;
        }
        private void BrironexForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A full garbage collection is forced once the form has closed.
            GC.Collect();
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Because KeyPreview is on, this runs for keys typed into any control on the form. The
            // wait cursor covers the key's handlers, and the default cursor comes back once they
            // return.
            this.Cursor = Cursors.WaitCursor;
            base.OnKeyPress(e);
            this.Cursor = Cursors.Default;
        }
    }
}
