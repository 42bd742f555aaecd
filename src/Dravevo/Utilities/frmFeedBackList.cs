/*
 * Shows a copy of a feedback data set in a read-only grid and hands control to a feedback form.
 * The data constructor binds the copy's first table, hides the key column and any optional user
 * columns, and sets captions, widths and locks. Edit and double-click both go through OpenForm.
 * OpenForm passes the selected row's id to the feedback form, shows that form and closes this
 * list. New shows the form without setting an id, and Print previews the grid.
 */
using System;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.CommonUI;
using VelveMex;
using C1.Win.C1TrueDBGrid;
using Dravevo.Custom_Controls;

namespace Dravevo.Utilities
{
    public partial class frmFeedBackList : BrironexForm
    {
        /// <summary>
        /// The parameterless constructor keeps this instance, while the data constructor replaces
        /// it with the form it is given.
        /// </summary>
        private frmFeedback formtoOpen = new frmFeedback(null);

        public frmFeedBackList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike OpenForm, this does not set nUID before showing the form, and it then closes this
        /// list.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            formtoOpen.Show();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Close();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            OpenForm();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            frmHelp formHelp = new frmHelp();
            formHelp.Show();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintData.PrintPreview(this.dgFeedBackList, "Feedback List", "Feedback List", true);
            }
            catch (Exception err)
            {
                // Print failures go to the shared error handler, tagged with this method's name.
                SystemClass.GlobalError.ErrorHandling(101, err, true, err.Message, "frmFeedBackList_tsbPrint_Click");
            }
        }

        public frmFeedBackList(DataSet dsFeedBackList, frmFeedback form)
        {
            InitializeComponent();
            // The grid binds to a copy, so changes made through the grid do not reach the caller's
            // data set.
            DataSet dsFeedBackListTemp = new DataSet();
            dsFeedBackListTemp = dsFeedBackList.Copy();
            formtoOpen = form;
            dgFeedBackList.AllowDelete = false;
            // Binds the copy's first table by name. A data set with no tables makes this throw.
            dgFeedBackList.SetDataBinding(dsFeedBackListTemp, dsFeedBackListTemp.Tables[0].TableName, false);
            // UserName and UserModDate are optional and are checked with Contains before use. The
            // four columns configured below are indexed directly and must exist.
            if (dsFeedBackListTemp.Tables[0].Columns.Contains("UserName"))
            {
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].Visible = false;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].Locked = true;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].AllowFocus = false;
            }
            if (dsFeedBackListTemp.Tables[0].Columns.Contains("UserModDate"))
            {
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].Visible = false;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].Locked = true;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].AllowFocus = false;
            }
            // Hiding the column leaves it in the grid's column list, and OpenForm reads the id
            // from Columns[0].
            this.dgFeedBackList.Splits[0].DisplayColumns["PKFeedbackID"].Visible = false;
            this.dgFeedBackList.Splits[0].DisplayColumns["SenderName"].Width = 100;
            this.dgFeedBackList.Splits[0].DisplayColumns["SenderName"].DataColumn.Caption = "Sender Name";
            this.dgFeedBackList.Splits[0].DisplayColumns["SenderName"].Locked = true;
            this.dgFeedBackList.Splits[0].DisplayColumns["FeedbckTransaction"].Width = 150;
            this.dgFeedBackList.Splits[0].DisplayColumns["FeedbckTransaction"].DataColumn.Caption = "Feedback Transaction";
            this.dgFeedBackList.Splits[0].DisplayColumns["FeedbckTransaction"].Locked = true;
            this.dgFeedBackList.Splits[0].DisplayColumns["UserFeedbck"].Width = 200;
            this.dgFeedBackList.Splits[0].DisplayColumns["UserFeedbck"].DataColumn.Caption = "User Feedback";
            this.dgFeedBackList.Splits[0].DisplayColumns["UserFeedbck"].Locked = true;
            // These optional columns were hidden above, yet still get a width, caption and lock,
            // so they are set up if they are made visible later.
            if (dsFeedBackListTemp.Tables[0].Columns.Contains("UserName"))
            {
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].Width = 100;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].DataColumn.Caption = "User Name";
                this.dgFeedBackList.Splits[0].DisplayColumns["UserName"].Locked = true;
            }
            if (dsFeedBackListTemp.Tables[0].Columns.Contains("UserModDate"))
            {
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].Width = 100;
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].DataColumn.Caption = "Modified Date";
                this.dgFeedBackList.Splits[0].DisplayColumns["UserModDate"].Locked = true;
            }
        }

        private void dgFeedBackList_DoubleClick(object sender, EventArgs e)
        {
            OpenForm();
        }

        private void OpenForm()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Takes the text of the first column in the current row and converts it to a long.
                // For example, a cell showing 42 sets nUID to 42.
                formtoOpen.nUID = SwilConvert.ToInt64(this.dgFeedBackList.Columns[0].CellText(this.dgFeedBackList.Row));
                formtoOpen.Show();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // If any step above throws, the error goes to the global handler and this list
                // stays open.
                this.Close();
            }
            catch (Exception err)
            {
                SystemClass.GlobalError.ErrorHandling(101, err, true, err.Message, "frmFeedBackList_OpenForm()");
            }
        }
    }
}
