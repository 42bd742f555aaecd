/*
 * Shows a custom confirmation dialog with up to three buttons whose captions set its result, and
 * can apply a Discard choice to a grid row or a DataRow. Each Show or show overload fills in the
 * message and title, sets the button captions for the requested SwilMessageBoxButtons value and
 * records in the IsbtnButton flags which buttons to show. It then calls ShowDialog unless the form
 * is already modal. The Load handler runs next and resets DialogResults and sets minimum widths;
 * the Shown handler then applies the flags and sizes the form from the message's line lengths. A
 * click passes the button caption to ButtonClick, which maps it to a SwilDialogResult, edits the
 * row data for Discard and closes the form, and the overload then returns DialogResults or
 * retValue. Two other overloads show a notice with no buttons, without waiting for the user, and
 * fade it out on a timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Threading;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo
{
    /// <summary>
    /// Instances keep state between calls, and the overloads that don't set retValue, dataGrid,
    /// drCheck or dsDataSet leave them as an earlier call on the same instance left them.
    /// </summary>
    public class SwilMessageBox : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Button sets a caller can ask for. Each Show overload turns the set into captions taken
        /// from SwilDialogResult member names, so these numbers only choose a switch case.
        /// </summary>
        public enum SwilMessageBoxButtons
        {
            /// <summary>
            /// The message box contains an OK button.
            /// </summary>
            OK = 0,
            /// <summary>
            /// The message box contains OK and Cancel buttons.
            /// </summary>
            OKCancel,
            /// <summary>
            /// The message box contains Yes and No buttons.
            /// </summary>
            YesNo = 4,
            /// <summary>
            /// The message box contains Retry and Cancel buttons.
            /// </summary>
            RetryCancel = 5,
            ContinueDiscard = 6,
            /// <summary>
            /// Adds a third button captioned AlreadyPurchased after Continue and Discard.
            /// </summary>
            ContinueDiscardAlreadyPurchased = 7,
            /// <summary>
            /// A single Continue button; only the two lowercase show overloads have a case for it.
            /// </summary>
            Continue = 8,
            /// <summary>
            /// The third button gets the literal caption "Issue Available Stock", which ButtonClick
            /// matches after upper-casing it.
            /// </summary>
            ContinueDiscardIssueAvailable = 9,
            /// <summary>
            /// The second button's caption ends with the global lock date; btnButton2_Click strips
            /// the date off before matching.
            /// </summary>
            OkNoTransaction = 10,
            /// <summary>
            /// Captions Update, UpdateAll and No, on the first, second and third buttons.
            /// </summary>
            UpdateUpdateAll = 11,
            ClearReset = 12,
        }

        public enum SwilMessageBoxIcon
        {
            Asterisk = 0,
            Error,
            Exclamation,
            Hand,
            Information,
            None,
            Question,
            Stop,
            Warning,
        }

        /// <summary>
        /// Results reported to callers. None, OK, Cancel, Retry, Yes and No share their numbers
        /// with System.Windows.Forms.DialogResult. ButtonClick, however, picks a member by matching
        /// the upper-cased caption to its name, so renaming a member changes both the caption shown
        /// and the text that must match.
        /// </summary>
        public enum SwilDialogResult
        {
            None = 0,
            OK = 1,
            Cancel = 2,
            Retry = 4,
            Yes = 6,
            No = 7,
            Continue = 8,
            Discard = 9,
            AlreadyPurchased = 10,
            IssueAvailable = 11,
            NoTransaction = 12,
            Update = 13,
            UpdateAll = 14,
            Clear = 15,
            Reset = 16,
        }




        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as an empty DataSet so that, when no dataset was supplied and the row's ModeForm
        /// isn't 0, the Discard check on Tables.Count fails and the row is marked ModeForm 2.
        /// show(..., ds) and DiscardButtonClick replace it.
        /// </summary>
        DataSet dsDataSet = new System.Data.DataSet();
        /// <summary>
        /// Set by the auto-close overloads, which have no buttons; Shown reads it to give the text
        /// box a compact 155 by 25 size and the form's background colour.
        /// </summary>
        private bool IsAutoOpen;

        //Constructor
        public SwilMessageBox()
        {
            InitializeComponent();

            // Blank captions stop the designer placeholders (MsgButton2, MsgButton3) from counting
            // as buttons in Shown's Cancel-button choice and its non-empty caption checks. This
            // matters for overloads that never set these two captions.
            this.btnButton2.Text = "";
            this.btnButton3.Text = "";

            DialogResults = SwilDialogResult.None;
        }

        public SwilMessageBox(bool IsAlreadyPurVisible)
        {
            InitializeComponent();

            this.btnButton2.Text = "";
            this.btnButton3.Text = "";

            DialogResults = SwilDialogResult.None;
        }

        /// <summary>
        /// Runs when the form is first shown, inside the ShowDialog or Show call of an overload,
        /// after the captions are set, so the auto-sized buttons measure their final text.
        /// </summary>
        private void SwilMessageBox_Load(object sender, EventArgs e)
        {
            this.txtMsgBoxText.ReadOnly = true;
            this.btnButton1.AutoSize = true;
            this.btnButton2.AutoSize = true;
            this.btnButton3.AutoSize = true;
            // Clears any earlier result, so a dialog closed from the title bar or after a failed
            // Discard reports None.
            DialogResults = SwilDialogResult.None;

            // AutoSize lets a long caption widen a button, and a short one is widened to 75 px
            // instead: an auto-sized "OK" narrower than 75 becomes 75 wide with AutoSize off.
            // btnButton3 keeps its auto size.
            if (this.btnButton1.Size.Width < 75)
            {
                this.btnButton1.AutoSize = false;
                this.btnButton1.Size = new Size(75, this.btnButton1.Size.Height);
            }

            if (this.btnButton2.Size.Width < 75)
            {
                this.btnButton2.AutoSize = false;
                this.btnButton2.Size = new Size(75, this.btnButton2.Size.Height);
            }
            // Form width is the text box width plus 75, with a floor of 260; the designer's 201 px
            // text box gives 276. Shown resets and recomputes the width later.
            this.Size = new Size(this.txtMsgBoxText.Size.Width + 75, this.Size.Height);
            if (this.Size.Width < 260)
            {
                this.Size = new Size(260, this.Size.Height);
            }

            // The icon image is assigned but the picture box is hidden, so the dialog shows no
            // icon.
            this.pictureBox1.Image = global::Dravevo.Properties.Resources.Information___Asterisk;
            this.pictureBox1.Visible = false;
        }

      /// <summary>
      /// Highlights row i, stores the grid for Discard and shows the dialog modally. It returns
      /// retValue: true after Discard, false after Continue, and otherwise the value it held before
      /// (false on a new instance).
      /// </summary>
      public bool Show(C1TrueDBGrid dg, int i, string text, string caption, SwilMessageBoxButtons buttons)
        {
            // The selection is replaced by the single row to show which row the message is about.
            // Setting dg.Row also moves the current row, which the Discard branch uses as its row
            // index.
            dg.SelectedRows.Clear();
            dg.SelectedRows.Add(i);
            this.dataGrid = dg;
            dg.Row = i;

            // An empty text reports the grid's current row minus one; if the grid accepts row 5 as
            // current, the message reads "Data Is Not Proper For Row No. 4".
            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper For Row No. " + GeneralClass.SwilConvert.ToString(dg.Row - 1);
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            // An empty caption keeps the current title (the product name set in
            // InitializeComponent), cut to at most 30 characters. Math.Min keeps Substring within
            // a shorter title.
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }

            // Captions are built from SwilDialogResult names so that ButtonClick can map them
            // back. A value with no case here, such as Continue, leaves the captions and flags as
            // they were.
            switch (buttons)
            {
                case SwilMessageBoxButtons.OK:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.OKCancel:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.YesNo:
                    this.btnButton1.Text = SwilDialogResult.Yes.ToString();
                    this.btnButton2.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.RetryCancel:
                    this.btnButton1.Text = SwilDialogResult.Retry.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscard:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardAlreadyPurchased:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = SwilDialogResult.AlreadyPurchased.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardIssueAvailable:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = "Issue Available Stock";
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.OkNoTransaction:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    // Takes the first 10 characters of the lock date's culture-dependent
                    // ToString(). The text-only show overload builds dd/MM/yyyy by hand instead.
                    this.btnButton2.Text = "No Transaction on " + SystemClass.General.gbldtLockDateMax.ToString().Substring(0, 10);
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.UpdateUpdateAll:
                    this.btnButton1.Text = SwilDialogResult.Update.ToString();
                    this.btnButton2.Text = SwilDialogResult.UpdateAll.ToString();
                    this.btnButton3.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ClearReset:
                    this.btnButton1.Text = SwilDialogResult.Clear.ToString();
                    this.btnButton2.Text = SwilDialogResult.Reset.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
            }
            // Visible is cleared because ShowDialog can't open a form that is already visible. If
            // the form is already modal, ShowDialog is skipped and the current retValue is
            // returned at once.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
            {
                this.ShowDialog();
            }
            // Read after the dialog closes; ButtonClick changes it only for Continue and Discard.
            return retValue;
        }

    
        /// <summary>
        /// Works like the overload above, except that it doesn't assign dataGrid. A Discard here
        /// therefore edits through the grid stored by an earlier call on this instance, and changes
        /// no data if there was none. UpdateUpdateAll also flags its third (No) button as shown
        /// here.
        /// </summary>
        public bool Show(C1TrueDBGrid dg, int RowNo, string text, string caption, SwilMessageBoxButtons buttons, SwilMessageBox.SwilMessageBoxIcon Icon)
        {
            dg.SelectedRows.Clear();
            dg.SelectedRows.Add(RowNo);
            dg.Row = RowNo;

            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper For Row No. " + GeneralClass.SwilConvert.ToString(dg.Row - 1);
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }

            switch (buttons)
            {
                case SwilMessageBoxButtons.OK:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.OKCancel:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.YesNo:
                    this.btnButton1.Text = SwilDialogResult.Yes.ToString();
                    this.btnButton2.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.RetryCancel:
                    this.btnButton1.Text = SwilDialogResult.Retry.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscard:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardAlreadyPurchased:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = SwilDialogResult.AlreadyPurchased.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardIssueAvailable:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = "Issue Available Stock";
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.OkNoTransaction:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = "No Transaction on " + SystemClass.General.gbldtLockDateMax.ToString().Substring(0, 10);
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.UpdateUpdateAll:
                    this.btnButton1.Text = SwilDialogResult.Update.ToString();
                    this.btnButton2.Text = SwilDialogResult.UpdateAll.ToString();
                    this.btnButton3.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ClearReset:
                    this.btnButton1.Text = SwilDialogResult.Clear.ToString();
                    this.btnButton2.Text = SwilDialogResult.Reset.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
            }
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
            {
                this.ShowDialog();
            }
            return retValue;
        }
     
        /// <summary>
        /// The row that Discard edits directly; while it is null, Discard uses the grid's current
        /// row instead.
        /// </summary>
        private DataRow drCheck = null;
        /// <summary>
        /// Highlights the row's position in its own table and stores the row, dataset and grid for
        /// a later Discard, so grid row order must match table row order. It returns DialogResults.
        /// </summary>
        public SwilDialogResult show(C1TrueDBGrid dg, ref  DataRow dr, string text, string caption, SwilMessageBoxButtons buttons, DataSet ds)
        {
            // DataRowCollection.IndexOf gives the row's zero-based position in dr.Table, which is
            // then used as the grid row number.
            int RowNo = dr.Table.Rows.IndexOf(dr);

            dg.SelectedRows.Clear();
            dg.SelectedRows.Add(RowNo);
            dg.Row = RowNo;

            // A non-null drCheck makes Discard edit this DataRow instead of the bound table row at
            // the grid's current position.
            drCheck = dr;
            dsDataSet = ds;
            this.dataGrid = dg;
            // All captions are cleared first, so any button the chosen set doesn't use has empty
            // text and stays out of Shown's non-empty caption checks.
            this.btnButton1.Text = "";
            this.btnButton2.Text = "";
            this.btnButton3.Text = "";
            // The empty-text default here has no row number, unlike the bool overloads.
            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper ";
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }

            switch (buttons)
            {
                case SwilMessageBoxButtons.OK:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.OKCancel:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.YesNo:
                    this.btnButton1.Text = SwilDialogResult.Yes.ToString();
                    this.btnButton2.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.RetryCancel:
                    this.btnButton1.Text = SwilDialogResult.Retry.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscard:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardAlreadyPurchased:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = SwilDialogResult.AlreadyPurchased.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardIssueAvailable:
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = "Issue Available Stock";

                    break;
                // Shows one button captioned Continue; clicking it sets retValue to false and
                // DialogResults to Continue.
                case SwilMessageBoxButtons.Continue:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;

                    break;
                case SwilMessageBoxButtons.OkNoTransaction:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = "No Transaction on " + SystemClass.General.gbldtLockDateMax.ToString().Substring(0, 10);
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.UpdateUpdateAll:
                    this.btnButton1.Text = SwilDialogResult.Update.ToString();
                    this.btnButton2.Text = SwilDialogResult.UpdateAll.ToString();
                    this.btnButton3.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ClearReset:
                    this.btnButton1.Text = SwilDialogResult.Clear.ToString();
                    this.btnButton2.Text = SwilDialogResult.Reset.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
            }
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
            {
                this.ShowDialog();
            }
            return DialogResults;
        }

        /// <summary>
        /// Text-only version of the overload above. It stores no grid, row or dataset, so a Discard
        /// here changes data only if an earlier call on this instance stored a grid.
        /// </summary>
        public SwilDialogResult show(string text, string caption, SwilMessageBoxButtons buttons)
        {

            this.btnButton1.Text = "";
            this.btnButton2.Text = "";
            this.btnButton3.Text = "";
            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper ";
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }

            switch (buttons)
            {
                case SwilMessageBoxButtons.OK:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.OKCancel:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.YesNo:
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    this.btnButton1.Text = SwilDialogResult.Yes.ToString();
                    this.btnButton2.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.RetryCancel:
                    this.btnButton1.Text = SwilDialogResult.Retry.ToString();
                    this.btnButton2.Text = SwilDialogResult.Cancel.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscard:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardAlreadyPurchased:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = SwilDialogResult.AlreadyPurchased.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ContinueDiscardIssueAvailable:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    this.btnButton2.Text = SwilDialogResult.Discard.ToString();
                    this.btnButton3.Text = "Issue Available Stock";
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.Continue:
                    this.btnButton1.Text = SwilDialogResult.Continue.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = false;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.OkNoTransaction:
                    this.btnButton1.Text = SwilDialogResult.OK.ToString();
                    // Builds dd/MM/yyyy by hand, zero-padding day and month (day 5 becomes "05"),
                    // instead of the culture-dependent ToString used in the other overloads.
                    this.btnButton2.Text = "No Transaction on " + SystemClass.General.gbldtLockDateMax.Day.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtLockDateMax.Month.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtLockDateMax.Year.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
                case SwilMessageBoxButtons.UpdateUpdateAll:
                    this.btnButton1.Text = SwilDialogResult.Update.ToString();
                    this.btnButton2.Text = SwilDialogResult.UpdateAll.ToString();
                    this.btnButton3.Text = SwilDialogResult.No.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = true;
                    break;
                case SwilMessageBoxButtons.ClearReset:
                    this.btnButton1.Text = SwilDialogResult.Clear.ToString();
                    this.btnButton2.Text = SwilDialogResult.Reset.ToString();
                    IsbtnButton1 = true;
                    IsbtnButton2 = true;
                    IsbtnButton3 = false;
                    break;
            }
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
                this.ShowDialog();
            return DialogResults;

        }

        /// <summary>
        /// An OK-only dialog that also bolds labels in reminder-style messages.
        /// </summary>
        public SwilDialogResult Show(string text, string caption)
        {

            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper ";
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }

            // Highlighting runs only when one of the three keywords appears somewhere in the text;
            // String.Contains here is case-sensitive.
            if (text.Contains("BirthDay") || text.Contains("Anniversary") || text.Contains("Reminder"))
            {
                this.txtMsgBoxText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
                this.txtMsgBoxText.BackColor = this.BackColor;
                // Leading whitespace is trimmed so that the lines and positions read below match
                // the text as displayed.
                this.txtMsgBoxText.Text = this.txtMsgBoxText.Text.TrimStart();
                // For each line, only the first matching label in this else-if order is bolded.
                // The keyword positions come from IndexOf over the whole text, so the selection
                // falls on the keyword's first occurrence in the message.
                foreach (string drow in this.txtMsgBoxText.Lines)
                {
                    if (drow.Contains("BirthDay"))
                    {
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf("BirthDay"), "BirthDay".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 11.0F, FontStyle.Bold);
                    }
                    else if (drow.Contains("Anniversary"))
                    {
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf("Anniversary"), "Anniversary".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 11.0F, FontStyle.Bold);
                    }
                    else if (drow.Contains("Reminder"))
                    {
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf("Reminder"), "Reminder".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 11.0F, FontStyle.Bold);
                    }
                    else if (drow.Contains("Mobile No :- "))
                    {
                        // Start = this line's position in the full text plus the label's offset
                        // within the line. A line starting at 40 with the label at offset 12
                        // selects 14 characters from 52.
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf(drow) + drow.IndexOf(" Mobile No :- "), " Mobile No :- ".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold);
                    }
                    else if (drow.Contains("EmailID :- "))
                    {
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf(drow) + drow.IndexOf("EmailID :- "), "EmailID :- ".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold);
                    }
                    else if (drow.Contains("EmailID - "))
                    {
                        this.txtMsgBoxText.Select(this.txtMsgBoxText.Text.IndexOf(drow) + drow.IndexOf("EmailID - "), "EmailID - ".Length);
                        this.txtMsgBoxText.SelectionFont = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold);
                    }
                }
            }

            IsbtnButton1 = true;
            this.btnButton1.Text = SwilDialogResult.OK.ToString();
            IsbtnButton2 = false;
            IsbtnButton3 = false;
            // Messages longer than 135 characters get a text box height of half their length: 300
            // characters give 150. Shown sets the height again from the line count.
            if (text.Length > 135)
            {
                this.txtMsgBoxText.Size = new Size(this.txtMsgBoxText.Size.Width, (text.Length / 2));
            }
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
                this.ShowDialog();
            return DialogResults;

        }

        /// <summary>
        /// An OK-only dialog that highlights RowNo in the grid. It doesn't store the grid, and its
        /// empty-text default has no row number.
        /// </summary>
        public SwilDialogResult Show(string text, string caption, C1.Win.C1TrueDBGrid.C1TrueDBGrid dg, int RowNo)
        {

            if (text.Length == 0)
            {
                this.txtMsgBoxText.Text = "Data Is Not Proper ";
            }
            else
            {
                this.txtMsgBoxText.Text = text;
            }
            if (caption.Length == 0)
            {
                this.Text = this.Text.Substring(0, Math.Min(this.Text.Length, 30));
            }
            else
            {
                this.Text = caption;
            }
            IsbtnButton1 = true;
            this.btnButton1.Text = SwilDialogResult.OK.ToString();
            IsbtnButton2 = false;
            IsbtnButton3 = false;
            dg.SelectedRows.Clear();
            dg.SelectedRows.Add(RowNo);
            dg.Row = RowNo;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Visible = false;
            if (this.Modal == false)
                this.ShowDialog();
            return DialogResults;

        }

        /// <summary>
        /// Shows a notice with no buttons and returns without waiting for the user; the timer
        /// started by AutoClose fades the form out.
        /// </summary>
        public void Show(string Message, string Caption, bool IsAutoClose)
        {
            this.txtMsgBoxText.Text = Message;
            this.Text = Caption;
            // IsAutoClose only selects Shown's compact layout through IsAutoOpen; the fade below
            // starts whatever its value.
            IsAutoOpen = IsAutoClose;
            IsbtnButton1 = false;
            IsbtnButton2 = false;
            IsbtnButton3 = false;
            this.txtMsgBoxText.Location = new System.Drawing.Point(40, 30);
            this.txtMsgBoxText.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtMsgBoxText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
            // A disabled text box is drawn dimmed and can't take focus.
            this.txtMsgBoxText.Enabled = false;
            this.Visible = false;
            this.ShowInTaskbar = false;
            // The non-modal Show raises Load and then Shown without blocking, unlike ShowDialog in
            // the other overloads.
            this.Show();
            for (int i = 0; i < 100000; i++)
            {
            }
            // The fade starts at once, so the notice goes away without any click.
            AutoClose(); ;
        }

        /// <summary>
        /// The same notice, owned by ParentForm, so it stays above the parent and is minimised and
        /// closed with it. The bool goes into IsAutoOpen as in the overload above.
        /// </summary>
        public void Show(string Message, string Caption, bool IsAutoSize, Form ParentForm)
        {
            this.txtMsgBoxText.Text = Message;
            this.Text = Caption;
            IsAutoOpen = IsAutoSize;
            IsbtnButton1 = false;
            IsbtnButton2 = false;
            IsbtnButton3 = false;
            this.txtMsgBoxText.Location = new System.Drawing.Point(40, 30);
            this.txtMsgBoxText.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtMsgBoxText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F);
            this.txtMsgBoxText.Enabled = false;
            this.Visible = false;
            this.ShowInTaskbar = false;
            ParentForm.AddOwnedForm(this);
            this.Show(ParentForm); ;
            for (int i = 0; i < 100000; i++)
            {
            }
            AutoClose(); ;
        }


        /// <summary>
        /// All three buttons report by caption, so the captions set by the Show overloads are the
        /// only link between a button and its result.
        /// </summary>
        private void btnButton1_Click(object sender, EventArgs e)
        {
            ButtonClick(btnButton1.Text);
        }

        private void btnButton2_Click(object sender, EventArgs e)
        {
            string BtnText = this.btnButton2.Text;
            // The No Transaction caption carries a date, so it is cut down to the fixed text
            // ButtonClick matches: "No Transaction on ..." becomes "No Transaction".
            if (this.btnButton2.Text.Contains("No Transaction") == true)
            {
                BtnText = "No Transaction";
            }
            ButtonClick(BtnText);
        }

        private void btnButton3_Click(object sender, EventArgs e)
        {
            ButtonClick(btnButton3.Text);
        }

        /// <summary>
        /// Maps a caption to DialogResults without regard to case (through ToUpper) and closes the
        /// form; an unknown caption gives None. Being public, it can also be called with any
        /// caption, for example "discard" to run the Discard branch.
        /// </summary>
        public void ButtonClick(string text)
        {
            switch (text.ToUpper())
            {
                case "OK":
                    DialogResults = SwilDialogResult.OK;
                    break;
                case "CANCEL":
                    DialogResults = SwilDialogResult.Cancel;
                    break;
                case "YES":
                    DialogResults = SwilDialogResult.Yes;
                    break;
                case "NO":
                    DialogResults = SwilDialogResult.No;
                    break;
                case "RETRY":
                    DialogResults = SwilDialogResult.Retry;
                    break;
                // Continue clears retValue, which the bool Show overloads return.
                case "CONTINUE":
                    retValue = false;
                    DialogResults = SwilDialogResult.Continue;
                    break;
                case "DISCARD":
                    // Data changes only when a grid is stored, and the result becomes Discard
                    // afterwards. An exception goes to the global error handler and leaves
                    // DialogResults and retValue unchanged (DialogResults is None after Load), so
                    // the caller doesn't see Discard.
                    try
                    {
                        if (dataGrid != null)
                        {
                            // With no stored DataRow, the grid's current row is used as an index
                            // into the bound DataSet table named by DataMember. That row gets
                            // ModeForm 2 and is hidden in the first split.
                            if (drCheck == null)
                            {
                                ((DataSet)dataGrid.DataSource).Tables[dataGrid.DataMember].Rows[this.dataGrid.Row]["ModeForm"] = 2;
                                this.dataGrid.Splits[0].Rows[this.dataGrid.Row].Visible = false;
                                this.dataGrid.UpdateData();
                            }
                            else
                            {
                                // In Case Of Add Mode Mark The Row As Discarded.
                                if (GeneralClass.SwilConvert.ToInt32(drCheck["ModeForm"]) == 0)
                                {
                                    drCheck["ModeForm"] = 2;
                                }
                                else
                                {
                                    // Outside Draft Mode, Restore The Previous Quantities; Otherwise Mark The Row As Discarded.
                                    if (dsDataSet.Tables.Count > 0
                                        && dsDataSet.Tables[0].Rows.Count > 0
                                        && ((dsDataSet.Tables[0].Columns.Contains("DraftMode") && !GeneralClass.SwilConvert.ToBoolean(dsDataSet.Tables[0].Rows[0]["DraftMode"])) || (!dsDataSet.Tables[0].Columns.Contains("DraftMode")))
                                        && drCheck.Table.Columns.Contains("pQty"))
                                    {
                                        // The restore needs the dataset's first table to have a
                                        // row, DraftMode false or no DraftMode column, and a pQty
                                        // column on the row. An empty dataset or DraftMode true
                                        // marks ModeForm 2 instead. pQtyUnit, pFreeQty and
                                        // pFreeQtyUnit must exist whenever pQty does, or the
                                        // DataRow indexer throws into the catch below.
                                        drCheck["Qty"] = drCheck["pQty"];
                                        drCheck["QtyUnit"] = drCheck["pQtyUnit"];
                                        drCheck["FreeQty"] = drCheck["pFreeQty"];
                                        drCheck["FreeQtyUnit"] = drCheck["pFreeQtyUnit"];
                                        // The lot ID is restored only when the table has pFKLotID,
                                        // converted by SwilConvert.ToInt64.
                                        if (drCheck.Table.Columns.Contains("pFKLotID"))
                                            drCheck["FKLotID"] = GeneralClass.SwilConvert.ToInt64(drCheck["pFKLotID"]);
                                    }
                                    else
                                    {
                                        drCheck["ModeForm"] = 2;
                                    }
                                }
                            }                            
                        }
                        retValue = true;
                        DialogResults = SwilDialogResult.Discard;
                    }
	                catch (Exception ex)
	                {
		                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "SwilMessageBox_ButtonClick");
	                }                                        
                    break;
                // Matches the upper-cased caption SwilDialogResult.AlreadyPurchased.ToString().
                case "ALREADYPURCHASED":
                    DialogResults = SwilDialogResult.AlreadyPurchased;
                    break;
                // The literal third-button caption of the IssueAvailable set, upper-cased.
                case "ISSUE AVAILABLE STOCK":
                    DialogResults = SwilDialogResult.IssueAvailable;
                    break;
                case "NO TRANSACTION":
                    DialogResults = SwilDialogResult.NoTransaction;
                    break;
                case "UPDATE":
                    DialogResults = SwilDialogResult.Update;
                    break;
                case "UPDATEALL":
                    DialogResults = SwilDialogResult.UpdateAll;
                    break;
                case "CLEAR":
                    DialogResults = SwilDialogResult.Clear;
                    break;
                case "RESET":
                    DialogResults = SwilDialogResult.Reset;
                    break;
                default:
                    DialogResults = SwilDialogResult.None;
                    break;
            }
            // Close runs for every caption, including unknown ones and a failed Discard. For a
            // dialog opened with ShowDialog, control then returns to the overload that opened it.
            this.Close();
        }
        /// <summary>
        /// Applies the Discard data changes without showing the dialog, after storing dg, dr and
        /// dsInvoice as the current grid, row and dataset. With dr null, dg must be bound to a
        /// DataSet whose DataMember table holds the grid's current row. On success it leaves
        /// retValue true and DialogResults Discard on this instance; any failure goes to the global
        /// error handler.
        /// </summary>
        public void DiscardButtonClick(C1TrueDBGrid dg, ref  DataRow dr, DataSet dsInvoice)
        {
            try
            {
                dataGrid = dg;
                drCheck = dr;
                dsDataSet = dsInvoice;
                if (drCheck == null)
                {
                    ((DataSet)dataGrid.DataSource).Tables[dataGrid.DataMember].Rows[this.dataGrid.Row]["ModeForm"] = 2;
                    this.dataGrid.Splits[0].Rows[this.dataGrid.Row].Visible = false;
                    this.dataGrid.UpdateData();
                }
                else
                {
                    // In Case Of Add Mode Mark The Row As Discarded.
                    if (GeneralClass.SwilConvert.ToInt32(drCheck["ModeForm"]) == 0)
                    {
                        drCheck["ModeForm"] = 2;
                    }
                    else
                    {
                        // Outside Draft Mode, Restore The Previous Quantities; Otherwise Mark The Row As Discarded.
                        if (dsDataSet.Tables.Count > 0
                            && dsDataSet.Tables[0].Rows.Count > 0
                            && ((dsDataSet.Tables[0].Columns.Contains("DraftMode") && !GeneralClass.SwilConvert.ToBoolean(dsDataSet.Tables[0].Rows[0]["DraftMode"])) || (!dsDataSet.Tables[0].Columns.Contains("DraftMode")))
                            && drCheck.Table.Columns.Contains("pQty"))
                        {
                            drCheck["Qty"] = drCheck["pQty"];
                            drCheck["QtyUnit"] = drCheck["pQtyUnit"];
                            drCheck["FreeQty"] = drCheck["pFreeQty"];
                            drCheck["FreeQtyUnit"] = drCheck["pFreeQtyUnit"];
                            if (drCheck.Table.Columns.Contains("pFKLotID"))
                                drCheck["FKLotID"] = GeneralClass.SwilConvert.ToInt64(drCheck["pFKLotID"]);
                        }
                        else
                        {
                            drCheck["ModeForm"] = 2;
                        }
                    }
                }
                retValue = true;
                DialogResults = SwilDialogResult.Discard;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "SwilMessageBox_ButtonClick");
            }
        }
     

        /// <summary>
        /// Lays out the dialog once it is on screen, after Load. It applies the button flags and
        /// picks the Escape button, then sizes the text box and form from the message and places
        /// the buttons below it.
        /// </summary>
        private void SwilMessageBox_Shown(object sender, EventArgs e)
        {
            this.btnButton1.Visible = IsbtnButton1;
            this.btnButton2.Visible = IsbtnButton2;
            this.btnButton3.Visible = IsbtnButton3;
            // Escape presses the No or Cancel button where the dialog shows one, else the first.
            this.CancelButton = IsbtnButton2 && (this.btnButton2.Text == SwilDialogResult.No.ToString() || this.btnButton2.Text == SwilDialogResult.Cancel.ToString()) ? this.btnButton2
                : IsbtnButton3 && this.btnButton3.Text == SwilDialogResult.No.ToString() ? this.btnButton3 : this.btnButton1;
            this.txtMsgBoxText.ForeColor = Color.Black;
            this.txtMsgBoxText.WordWrap = false;
            int MaxWidth = 0;
            int BlankLines = 0;
            this.txtMsgBoxText.ScrollBars = RichTextBoxScrollBars.None;
            this.txtMsgBoxText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Layout starts from fixed values (a form of 260 by 121, text 52 high) each time, so
            // sizes from an earlier prompt on the same instance don't carry over.
            this.Width = 260;
            this.Height = 121;
            this.txtMsgBoxText.Height = 52;
            this.txtMsgBoxText.SelectAll();
            // Selecting all the text and setting SelectionAlignment centres every paragraph.
            this.txtMsgBoxText.SelectionAlignment = HorizontalAlignment.Center;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The auto-close notice gets a small text box filled with the form's background
            // colour; other dialogs start 135 wide.
            if (IsAutoOpen)
            {
                this.txtMsgBoxText.Width = 155;
                this.txtMsgBoxText.Height = 25;
                this.txtMsgBoxText.BackColor = this.BackColor;
            }
            else
            {
                this.txtMsgBoxText.Width = 135;
            }
            // One pass over the lines counts the blank lines, finds the longest line length in
            // characters, and turns on word wrap if any line is over 50 characters.
            foreach (string drow in this.txtMsgBoxText.Lines)
            {
                if (drow.Length == 0)
                {
                    BlankLines = BlankLines + 1;
                }
                if (MaxWidth < drow.Length)
                {
                    MaxWidth = drow.Length;
                }
                if (drow.Length > 50)
                {
                    this.txtMsgBoxText.WordWrap = true;
                    this.txtMsgBoxText.ShowSelectionMargin = true;
                }
            }
            // Only a longest line over 22 characters widens the form: 10 px per character plus 15
            // px of margin, capped at 400 px below 65 characters and at 500 px otherwise. A
            // 30-character line gives 30*10+10+5 = 315 and a text box 300 wide; an 80-character
            // line gives 500.
            if (MaxWidth > 22)
            {
                this.txtMsgBoxText.Location = new Point(10, 5);
                if (MaxWidth < 65)
                {
                    this.Width = Math.Min(MaxWidth * 10 + this.txtMsgBoxText.Location.X + 5, 400);
                }
                else
                {
                    this.Width = Math.Min(MaxWidth * 10 + this.txtMsgBoxText.Location.X + 5, 500);
                }
                this.txtMsgBoxText.Width = this.Size.Width - (this.txtMsgBoxText.Location.X + 5);
                // Wrapping is turned on at 7 px per character over 500: an 80-character line gives
                // 560, so wrap is on.
                if (MaxWidth * 7 > 500)
                {
                    this.txtMsgBoxText.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    this.txtMsgBoxText.WordWrap = true;
                    this.txtMsgBoxText.ShowSelectionMargin = true;
                }
            }
            // With more than three lines, the height is 17 px per line plus 10 px per blank line,
            // capped at 250. Ten lines with two blank give 190, which is over 140, so a vertical
            // scroll bar and wrap are added. Three lines or fewer, or totals up to 140, use
            // SetMessageBoxHeight instead.
            if (this.txtMsgBoxText.Lines.Length > 3)
            {
                this.txtMsgBoxText.Height = Math.Min(this.txtMsgBoxText.Lines.Length * 17 + (BlankLines * 10), 250);
                if (this.txtMsgBoxText.Lines.Length * 17 + (BlankLines * 10) > 140)
                {
                    if (this.txtMsgBoxText.ScrollBars == RichTextBoxScrollBars.None)
                    {
                        this.txtMsgBoxText.ScrollBars = RichTextBoxScrollBars.Vertical;
                        this.txtMsgBoxText.WordWrap = true;
                        this.txtMsgBoxText.ShowSelectionMargin = true;
                        this.txtMsgBoxText.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    }
                    else
                    {
                        this.txtMsgBoxText.ScrollBars = RichTextBoxScrollBars.Vertical;
                        this.txtMsgBoxText.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        this.txtMsgBoxText.WordWrap = true;
                        this.txtMsgBoxText.ShowSelectionMargin = true;
                    }
                }
                else
                {
                    SetMessageBoxHeight(MaxWidth);
                }
            }
            else
            {
                SetMessageBoxHeight(MaxWidth);
            }

            if (IsbtnButton2 == false && IsbtnButton3 == false)
            {
                // A lone first button is centred at half the form width minus 37.5 (half of 75),
                // truncated by the int cast. A 315 px form gives 157 - 37.5 = 119.5, so X is 119.
                this.btnButton1.Location = new System.Drawing.Point((int)((this.Size.Width / 2) - 37.5), this.txtMsgBoxText.Height + 10);
            }
            else
            {
                // Otherwise the buttons sit in a row starting at the text box's left edge, moved
                // right by a third of any width over 260. A 400 px form with the text at X 10
                // starts at 10 + 140/3 = 56. Each button starts where the previous one ends, the
                // hidden third included.
                int ButtonPos;
                ButtonPos = this.txtMsgBoxText.Location.X;
                if (this.Width - 260 > 0)
                {
                    ButtonPos = this.txtMsgBoxText.Location.X + ((this.Width - 260) / 3);
                }
                this.btnButton1.Location = new System.Drawing.Point(ButtonPos, this.txtMsgBoxText.Height + 10);
                this.btnButton2.Location = new System.Drawing.Point(this.btnButton1.Location.X + this.btnButton1.Size.Width, this.txtMsgBoxText.Height + 10);
                this.btnButton3.Location = new System.Drawing.Point(this.btnButton2.Location.X + this.btnButton2.Size.Width, this.txtMsgBoxText.Height + 10);
            }


            // When the third button is flagged and the form is narrower than the three button
            // widths plus 100, the form is widened to the first button's X plus the three widths
            // plus 10. In both branches the height is the text height plus the button height plus
            // 50.
            if (IsbtnButton3 == true && this.Size.Width < this.btnButton1.Size.Width + this.btnButton2.Size.Width + this.btnButton3.Size.Width + 100)
            {
                this.Size = new Size(this.btnButton1.Location.X + this.btnButton1.Size.Width + this.btnButton2.Size.Width + this.btnButton3.Size.Width + 10, this.txtMsgBoxText.Height + this.btnButton1.Height + 50);
                this.txtMsgBoxText.Width = this.Size.Width - this.txtMsgBoxText.Location.X;
            }
            else
            {

                this.Size = new Size(this.Width, this.txtMsgBoxText.Height + this.btnButton1.Height + 50);
            }
            // These checks run after visibility was applied at the top, so they change only the
            // flags, not what this showing displays.
            if (this.btnButton3.Text != "")
            {
                IsbtnButton3 = true;
            }
            if (this.btnButton2.Text != "")
            {
                IsbtnButton2 = true;
            }
            if (this.btnButton1.Text != "")
            {
                IsbtnButton1 = true;
            }

            // If MessageBox Sound Property Is True Then Play MessageBox Sound.
            if (SystemClass.General.gblboolMessageBoxSound)
            {
                System.Media.SystemSounds.Beep.Play();
            }


        }

        /// <summary>
        /// 20 px per line, plus 20 px for each full 70 characters of the longest line when it
        /// exceeds 70, or a flat extra 20 otherwise. A 150-character longest line over 2 lines
        /// gives 2*20 + 40 = 80; two short lines give 60. Shown replaces the form height set here
        /// during its final sizing.
        /// </summary>
        private void SetMessageBoxHeight(int MaxWidth)
        {
            if (MaxWidth > 70)
            {
                this.txtMsgBoxText.Height = (MaxWidth / 70) * 20 + (this.txtMsgBoxText.Lines.Length * 20);
            }
            else
            {
                this.txtMsgBoxText.Height = 20 + (this.txtMsgBoxText.Lines.Length * 20);
            }
            this.Height = this.txtMsgBoxText.Height + 10;
        }
        /// <summary>
        /// Starts a 350 ms timer that fades the form out. The Timer field keeps it so Timer_Tick
        /// can dispose it; it is not added to components, so Dispose(bool) does not release it.
        /// </summary>
        private void AutoClose()
        {
            Timer = new System.Windows.Forms.Timer();
            Timer.Tick += new EventHandler(Timer_Tick);
            Timer.Interval = 350;
            Timer.Enabled = true;
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick lowers Opacity by 0.1. Once Opacity reads 0, the form and then the timer
            // are disposed, and disposing the timer stops further ticks.
            this.Opacity = this.Opacity - 0.1;
            if (this.Opacity == 0)
            {
                this.Dispose();
                Timer.Dispose();
            }
        }
        #region Designer

        /// <summary>
        /// Releases the designer container along with the form; the fade timer is disposed
        /// separately in Timer_Tick.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button starts with DialogResult.Cancel, so in a modal showing any click also ends
        /// ShowDialog; results are read from DialogResults, not from ShowDialog's return.
        /// AcceptButton and CancelButton start on btnButton1, and Shown may move CancelButton. The
        /// title starts as the global product name, which the overloads given an empty caption cut
        /// to 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwilMessageBox));
            this.btnButton2 = new ZenroLor.BrironexButton(this.components);
            this.btnButton1 = new ZenroLor.BrironexButton(this.components);
            this.btnButton3 = new ZenroLor.BrironexButton(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtMsgBoxText = new ZenroLor.BrironexRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnButton2
            // 
            this.btnButton2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnButton2.Location = new System.Drawing.Point(121, 62);
            this.btnButton2.Name = "btnButton2";
            this.btnButton2.Size = new System.Drawing.Size(75, 23);
            this.btnButton2.TabIndex = 1;
            this.btnButton2.Text = "MsgButton2";
            this.btnButton2.UseVisualStyleBackColor = true;
            this.btnButton2.Click += new System.EventHandler(this.btnButton2_Click);
            // 
            // btnButton1
            // 
            this.btnButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnButton1.Location = new System.Drawing.Point(40, 62);
            this.btnButton1.Name = "btnButton1";
            this.btnButton1.Size = new System.Drawing.Size(75, 23);
            this.btnButton1.TabIndex = 0;
            this.btnButton1.Text = "MsgButton1";
            this.btnButton1.UseVisualStyleBackColor = true;
            this.btnButton1.Click += new System.EventHandler(this.btnButton1_Click);
            // 
            // btnButton3
            // 
            this.btnButton3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnButton3.Location = new System.Drawing.Point(202, 62);
            this.btnButton3.Name = "btnButton3";
            this.btnButton3.Size = new System.Drawing.Size(75, 23);
            this.btnButton3.TabIndex = 2;
            this.btnButton3.Text = "MsgButton3";
            this.btnButton3.UseVisualStyleBackColor = true;
            this.btnButton3.Visible = false;
            this.btnButton3.Click += new System.EventHandler(this.btnButton3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Dravevo.Properties.Resources.help;
            this.pictureBox1.Location = new System.Drawing.Point(7, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 34);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // txtMsgBoxText
            // 
            this.txtMsgBoxText.Location = new System.Drawing.Point(51, 3);
            this.txtMsgBoxText.Name = "txtMsgBoxText";
            this.txtMsgBoxText.Size = new System.Drawing.Size(201, 52);
            this.txtMsgBoxText.TabIndex = 5;
            this.txtMsgBoxText.Text = "SwilMessageBox Text";
            // 
            // SwilMessageBox
            // 
            this.AcceptButton = this.btnButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnButton1;
            this.ClientSize = new System.Drawing.Size(254, 89);
            this.Controls.Add(this.txtMsgBoxText);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnButton3);
            this.Controls.Add(this.btnButton2);
            this.Controls.Add(this.btnButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "SwilMessageBox";
            this.Text = SystemClass.General.gblstrRGProductName;
            this.Shown += new System.EventHandler(this.SwilMessageBox_Shown);
            this.Load += new System.EventHandler(this.SwilMessageBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        private BrironexButton btnButton1;
        private BrironexButton btnButton2;
        private BrironexButton btnButton3;
        private PictureBox pictureBox1;
        private BrironexRichTextBox txtMsgBoxText;
        private System.Windows.Forms.Timer Timer;
        /// <summary>
        /// The grid that Discard edits when no DataRow is stored. It is set by the first grid Show
        /// overload, by the DataRow show overload and by DiscardButtonClick.
        /// </summary>
        private C1TrueDBGrid dataGrid;
        /// <summary>
        /// Result of the bool Show overloads: false after Continue, true after a successful
        /// Discard, otherwise unchanged.
        /// </summary>
        bool retValue;
        /// <summary>
        /// Result returned by the SwilDialogResult overloads; Load resets it to None, and
        /// ButtonClick or DiscardButtonClick sets it.
        /// </summary>
        SwilDialogResult DialogResults;
        /// <summary>
        /// Which buttons Shown makes visible; the Show overloads assign them before showing the
        /// form.
        /// </summary>
        bool IsbtnButton1, IsbtnButton2, IsbtnButton3;
        #endregion
    }
}
