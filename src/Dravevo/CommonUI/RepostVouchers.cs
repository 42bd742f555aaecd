/*
 * A popup that collects a date range and a set of transaction types for reposting, then runs a
 * progress bar to show the work. Load sets both date pickers to today in the global date format
 * and turns on resizing. The Transaction button fills the ds field with a ten-row list, every row
 * checked, and shows it in a multi-selection picker. OK runs the progress bar through counting
 * loops and ends, depending on retVal, with either a completion message or the bar wound back to
 * zero. Cancel closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using VelveMex;
using GeneralClass;
using ZenroLor;
using SystemClass;
using Dravevo.VATForms;
using Dravevo.Base;

namespace Dravevo.CommonUI
{
    public class RepostVouchers : frmPopupBase
    {
        #region Public Declaration
        /// <summary>
        /// Stays null until Load creates it, so nothing may use it before the form has loaded.
        /// </summary>
        public BrironexSizerLight slBase;
        #endregion

        #region Private Declaration
        private IContainer components;

        private BrironexButton btnTransaction;
        private BrironexLabel brironexLabel2;
        private BrironexLabel brironexLabel1;
        private BrironexDateTimePicker dtpToDate;
        private BrironexDateTimePicker dtpFromDate;
        private BrironexCheckBox chkUpdateTran;
        private BrironexProgressBar prgRepostVoucher;

        private SwilMessageBox BrironexMsgBox = new SwilMessageBox();
        /// <summary>
        /// Starts false and decides which ending the OK handler takes.
        /// </summary>
        private bool retVal = false;
        /// <summary>
        /// Holds the transaction list from the latest picker session and stays null until the
        /// Transaction button is first clicked.
        /// </summary>
        private DataSet ds = null;

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container owns the components built with it; checking disposing keeps the
            // finalizer path away from other managed objects.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and BeginInit are paired with ResumeLayout and EndInit at the end, so the
        /// many property sets do not each trigger a layout pass. The base form's Save button
        /// becomes OK here. The fixed date values set here are overwritten in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnTransaction = new ZenroLor.BrironexButton(this.components);
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.brironexLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.chkUpdateTran = new ZenroLor.BrironexCheckBox(this.components);
            this.prgRepostVoucher = new ZenroLor.BrironexProgressBar(this.components);
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            this.SuspendLayout();

            this.gbBase.Controls.Add(this.prgRepostVoucher);
            this.gbBase.Controls.Add(this.chkUpdateTran);
            this.gbBase.Controls.Add(this.dtpToDate);
            this.gbBase.Controls.Add(this.dtpFromDate);
            this.gbBase.Controls.Add(this.brironexLabel2);
            this.gbBase.Controls.Add(this.brironexLabel1);
            this.gbBase.Controls.Add(this.btnTransaction);
            this.gbBase.Size = new System.Drawing.Size(213, 170);
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(145, 176);
            this.btnCancel.Size = new System.Drawing.Size(70, 30);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(71, 176);
            this.btnSave.Size = new System.Drawing.Size(70, 30);
            this.btnSave.Text = "O&K";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnReturnBack.Location = new System.Drawing.Point(2, 173);
            this.btnReturnBack.Size = new System.Drawing.Size(18, 19);

            this.btnTransaction.Location = new System.Drawing.Point(11, 12);
            this.btnTransaction.Name = "btnTransaction";
            this.btnTransaction.Size = new System.Drawing.Size(190, 23);
            this.btnTransaction.TabIndex = 0;
            this.btnTransaction.Text = "Select Transaction(s)";
            this.btnTransaction.UseVisualStyleBackColor = true;
            this.btnTransaction.Click += new System.EventHandler(this.btnTransaction_Click);

            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Location = new System.Drawing.Point(10, 55);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(65, 13);
            this.brironexLabel1.TabIndex = 1;
            this.brironexLabel1.Text = "From Date";

            this.brironexLabel2.AutoSize = true;
            this.brironexLabel2.Location = new System.Drawing.Point(10, 89);
            this.brironexLabel2.Name = "brironexLabel2";
            this.brironexLabel2.Size = new System.Drawing.Size(53, 13);
            this.brironexLabel2.TabIndex = 2;
            this.brironexLabel2.Text = "To Date";

            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNameLength = 1;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromDate.Location = new System.Drawing.Point(81, 52);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(118, 20);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2011, 4, 19, 15, 39, 23, 873);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;

            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNameLength = 1;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToDate.Location = new System.Drawing.Point(81, 87);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(118, 20);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2011, 4, 19, 15, 39, 23, 873);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;

            this.chkUpdateTran.AutoSize = true;
            this.chkUpdateTran.Location = new System.Drawing.Point(10, 125);
            this.chkUpdateTran.Name = "chkUpdateTran";
            this.chkUpdateTran.Size = new System.Drawing.Size(180, 17);
            this.chkUpdateTran.TabIndex = 5;
            this.chkUpdateTran.Text = "Update Transaction Values";
            this.chkUpdateTran.UseVisualStyleBackColor = true;

            this.prgRepostVoucher.Location = new System.Drawing.Point(3, 150);
            this.prgRepostVoucher.Name = "prgRepostVoucher";
            this.prgRepostVoucher.Size = new System.Drawing.Size(207, 17);
            this.prgRepostVoucher.TabIndex = 8;
            this.prgRepostVoucher.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(218, 213);
            this.ControlBox = true;
            this.MaximizeBox = true;
            this.Name = "RepostVouchers";
            this.Text = "Reposting";
            this.Load += new System.EventHandler(this.RepostVouchers_Load);
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RepostVouchers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for Re-Posting with TranAlias
        /// </summary>
        /// <param name="Tag"></param>
        /// <param name="TranAlias"></param>
        public RepostVouchers(Object Tag, String TranAlias)
        {
            // Builds the same form as the parameterless constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Select Transactions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransaction_Click(object sender, EventArgs e)
        {
            // Each entry is column name, caption and width; the rows added below must carry these
            // column names.
            string[,] FieldsToShow = { { "TranName", "Transaction", "215" }, 
                                       { "TranAlias", "Alias", "0" } };

            // The list is rebuilt on every click, so all ten transaction types start checked each
            // time the picker opens.
            ds = new DataSet();
            // Every later line finds the table again by this name, so a change here must be made
            // on each of those lines.
            ds.Tables.Add("TransactionList");
            // The boolean check column comes first; FieldsToShow lists only TranName and
            // TranAlias.
            ds.Tables["TransactionList"].Columns.Add("CheckIt", typeof(bool));
            ds.Tables["TransactionList"].Columns.Add("TranName", typeof(string));
            ds.Tables["TransactionList"].Columns.Add("TranAlias", typeof(string));
            // NewRow gives a row with the table's columns that belongs to no table until Rows.Add
            // is called.
            DataRow RI = ds.Tables["TransactionList"].NewRow();
            // DataTable column lookup ignores case here, so "Checkit" reaches the "CheckIt"
            // column.
            RI["Checkit"] = true;
            RI["TranName"] = "Sales Invoice";
            RI["TranAlias"] = "SINV";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Sales Credit Note";
            RI["TranAlias"] = "SCRN";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Sales Debit Note";
            RI["TranAlias"] = "SDRN";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Receipt";
            RI["TranAlias"] = "RCPT";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Purchase Invoice";
            RI["TranAlias"] = "PINV";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Purchase Debit Note";
            RI["TranAlias"] = "PDRN";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Purchase Credit Note";
            RI["TranAlias"] = "PCRN";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranName"] = "Payment";
            RI["TranAlias"] = "PYMT";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            // These last two rows set the alias before the name; the order of the assignments does
            // not change the row.
            RI["TranAlias"] = "CHDP";
            RI["TranName"] = "Deposit Cheques";
            ds.Tables["TransactionList"].Rows.Add(RI);

            RI = ds.Tables["TransactionList"].NewRow();
            RI["Checkit"] = true;
            RI["TranAlias"] = "LTRN";
            RI["TranName"] = "Stock Transfer";
            ds.Tables["TransactionList"].Rows.Add(RI);

            // ds is kept in a field so the checked rows can be read after the picker closes.
            frmMultiSelectionBase FM = new frmMultiSelectionBase(ds, FieldsToShow, "Transaction", 267, 298, new Point(110, 205));
            FM.ShowDialog();
        }

        /// <summary>
        /// Save 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The bar starts at 0 and is shown for the whole run, then hidden again at the end in
            // both branches.
            prgRepostVoucher.Visible = true;
            prgRepostVoucher.Value = 0;
            prgRepostVoucher.Visible = true;
            prgRepostVoucher.Step = 5;
            prgRepostVoucher.Style = ProgressBarStyle.Continuous;

            // Counts how many times the inner count has reached its top value.
            int ctr = 0;

            // Each pass counts i up to 100000 and resets it to 0, adding 2 to the bar; the loop
            // ends only after ctr reaches 20, so the bar stands at 40 here.
            for (int i = 0; i <= 100000; i++)
            {
                // The bar only moves when i reaches its top value, so each step costs about a
                // hundred thousand empty iterations on the UI thread, and no window messages are
                // handled between steps.
                if (i == 100000)
                {
                    // When ctr reaches 20, i is left at 100000, and the for's i++ makes it 100001,
                    // which ends the loop. Twenty steps of 2 take the bar from 0 to 40.
                    if (ctr != 20)
                    {
                        this.prgRepostVoucher.Increment(2);
                        // Setting i to 0 restarts the count, so the outer for only exits once the
                        // if above is false.
                        i = 0;
                        ctr = ctr + 1;
                    }
                }
            }

            // retVal picks between running the bar to 100 with a done message and winding it back
            // to 0.
            if (retVal == true)
            {
                // The counter is reset so the second loop counts its own thirty passes from zero.
                ctr = 0;
                // Thirty more passes of 2 carry the bar from 40 to 100.
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000)
                    {
                        if (ctr != 30)
                        {
                            this.prgRepostVoucher.Increment(2);
                            i = 0;
                            ctr = ctr + 1;
                        }
                    }
                }
                // The message appears only after the bar has reached 100.
                GlobalError.Show("RepostDone", "Re Post Voucher", MessageBoxButtons.OK);
            }
            else
            {
                // Steps back by 3 until the bar reads 0; from 40 the steps go 37, 34, ... 1, and
                // Increment stops at the bar's minimum, so the loop still ends.
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000)
                    {
                        if (this.prgRepostVoucher.Value != 0)
                        {
                            // Minus 3 does not divide 40, so the last step asks for -2 and the bar
                            // clamps at 0. The loop then ends on the same i of 100001 as the loops
                            // above.
                            this.prgRepostVoucher.Increment(-3);
                            i = 0;
                        }
                    }
                }
            }
            // The bar is hidden after either branch; its Value is set back to 0 at the start of
            // the next OK click.
            prgRepostVoucher.Visible = false;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing does not touch ds or the dates; the form takes no further action.
            this.Close();
        }

        /// <summary>
        /// Load Event of Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepostVouchers_Load(object sender, EventArgs e)
        {
            // Resizing is switched on at load so the sizer sees the finished layout; fonts keep
            // their size.
            slBase = new BrironexSizerLight();
            slBase.ResizeFonts = false;
            slBase.SetAutoResize(this, true);
            this.SizeGripStyle = SizeGripStyle.Show;
            // The grip and the sizable border let the user drag the popup larger; the sizer then
            // rescales the controls.
            this.FormBorderStyle = FormBorderStyle.Sizable;

            //***************************************************************
            //Assigning Global Setting on Date Properties
            //***************************************************************
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            // The global format replaces the fixed dd/MM/yyyy pattern from the designer for both
            // pickers.
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            // The designer's fixed dates are replaced here, so both pickers open on today's date
            // in the global date format.
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;
           
        }
    }
}
