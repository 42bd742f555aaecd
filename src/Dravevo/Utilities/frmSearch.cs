/*
 * Asks the user for one search value and turns it into a condition fragment, either an operator
 * with a value or a LIKE pattern, which it stores in the static SearchIn. The constructor that
 * takes a label and a Type uses the type's short name to decide which input controls show.
 * btnFind_Click later branches on that same name to build the fragment, then closes the dialog.
 * The caller shows the dialog and reads SearchIn afterwards; Exit empties it. Because SearchIn is
 * static, a value left by one dialog is still there when the next one opens, until it is
 * overwritten.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;




namespace Dravevo.Utilities
{
    public class frmSearch : BrironexForm
    {
        #region Designer variables
        private System.ComponentModel.IContainer components;
        private BrironexLabel lblFind;
        private BrironexTextBox txtFind;
        private BrironexButton btnFind;
        private BrironexButton btnExit;
        private BrironexGroupBox gbSearchText;
        private BrironexRadioButton optStartsFrom;
        private BrironexRadioButton optEndsWith;
        private BrironexRadioButton optContains;
        private BrironexGroupBox gbSearchNum;
        private BrironexRadioButton optGreaterThan;
        private BrironexRadioButton optEquals;
        private BrironexRadioButton optLessThan;
        private BrironexGroupBox gbSelectValue;
        private BrironexRadioButton optFalse;
        private BrironexRadioButton optTrue;
        private BrironexDateTextBox txtDate;
        #endregion

        #region Variable declaration
        /// <summary>
        /// strType holds the Type's short name and is the only link between the constructor's
        /// choice of controls and the branch btnFind_Click takes; with the parameterless
        /// constructor it stays empty.
        /// </summary>
        string SearchString = "", strType="";
        /// <summary>
        /// Static so the caller can read the built condition after the dialog closes; it lasts
        /// across instances until replaced or cleared by Exit.
        /// </summary>
        public static string SearchIn = ""; 
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves strType empty and the designer's visibility untouched, so every group shows and
        /// btnFind_Click matches no branch, leaving SearchIn unchanged.
        /// </summary>
        public frmSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Matching goes by the type's short name, so only String, Char, Boolean, DateTime, Int32,
        /// Int64 and Decimal show an option group; any other type shows only the text box.
        /// </summary>
        public frmSearch(string strLabel, Type typ)
        {
            InitializeComponent();
            // Must be set before the checks below, because the Int64 and Decimal tests read
            // strType rather than typ.Name.
            strType = typ.Name;
            gbSearchNum.Visible = false;
            gbSearchText.Visible = false;
            gbSelectValue.Visible = false;
            txtDate.Visible = false;
            // Appends the caller's label in quotes; for example, a label of Name gives "Please
            // Enter : ' Name '".
            lblFind.Text = this.lblFind.Text + " ' " + strLabel + " '";
            if ("String" == typ.Name || "Char" == typ.Name)
            {
                gbSearchText.Visible = true;
            }
            if ("Boolean" == typ.Name)
            {
                gbSelectValue.Visible = true;
            }
            // Dates reuse the less/equal/greater group; txtDate sits inside gbSelectValue.
            if ("DateTime" == typ.Name)
            {
                txtFind.Visible = false;
                txtDate.Visible = true;
                gbSelectValue.Visible = true;
                optTrue.Visible = false;
                optFalse.Visible = false;
                gbSearchNum.Visible = true;
            }
            if ("Int32" == typ.Name || "Int64" == strType)
            {
                gbSearchNum.Visible = true;
                txtFind.IsInteger = true;
            }
            if ("Decimal" == strType)
            {
                gbSearchNum.Visible = true;
                txtFind.IsNumeric = true;
            }

        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the container created in InitializeComponent, which the labels, buttons, group
        /// boxes and radio buttons were built with; the two text boxes were built without it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gbSearchText and gbSearchNum sit almost on top of each other, and gbSelectValue covers
        /// the area of txtFind, so the constructor's visibility settings decide which control the
        /// user sees. The default checks are Starts with, Equals and True.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
            this.lblFind = new ZenroLor.BrironexLabel(this.components);
            this.txtFind = new ZenroLor.BrironexTextBox();
            this.btnFind = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.gbSearchText = new ZenroLor.BrironexGroupBox(this.components);
            this.optEndsWith = new ZenroLor.BrironexRadioButton(this.components);
            this.optContains = new ZenroLor.BrironexRadioButton(this.components);
            this.optStartsFrom = new ZenroLor.BrironexRadioButton(this.components);
            this.gbSearchNum = new ZenroLor.BrironexGroupBox(this.components);
            this.optGreaterThan = new ZenroLor.BrironexRadioButton(this.components);
            this.optEquals = new ZenroLor.BrironexRadioButton(this.components);
            this.optLessThan = new ZenroLor.BrironexRadioButton(this.components);
            this.gbSelectValue = new ZenroLor.BrironexGroupBox(this.components);
            this.optFalse = new ZenroLor.BrironexRadioButton(this.components);
            this.optTrue = new ZenroLor.BrironexRadioButton(this.components);
            this.txtDate = new ZenroLor.BrironexDateTextBox();
            this.gbSearchText.SuspendLayout();
            this.gbSearchNum.SuspendLayout();
            this.gbSelectValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFind.Location = new System.Drawing.Point(23, 9);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(73, 13);
            this.lblFind.TabIndex = 0;
            this.lblFind.Text = "Please Enter :";
            // 
            // txtFind
            // 
            this.txtFind.DecimalPlace = 2;
            this.txtFind.IsInteger = false;
            this.txtFind.IsMandatory = false;
            this.txtFind.IsNegative = true;
            this.txtFind.IsNumeric = false;
            this.txtFind.IsPercentage = false;
            this.txtFind.Location = new System.Drawing.Point(26, 34);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(243, 20);
            this.txtFind.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(48, 71);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(141, 71);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbSearchText
            // 
            this.gbSearchText.Controls.Add(this.optEndsWith);
            this.gbSearchText.Controls.Add(this.optContains);
            this.gbSearchText.Controls.Add(this.optStartsFrom);
            this.gbSearchText.Location = new System.Drawing.Point(275, 12);
            this.gbSearchText.Name = "gbSearchText";
            this.gbSearchText.Size = new System.Drawing.Size(94, 97);
            this.gbSearchText.TabIndex = 3;
            this.gbSearchText.TabStop = false;
            this.gbSearchText.Text = "Search Text";
            // 
            // optEndsWith
            // 
            this.optEndsWith.AutoSize = true;
            this.optEndsWith.Location = new System.Drawing.Point(6, 68);
            this.optEndsWith.Name = "optEndsWith";
            this.optEndsWith.Size = new System.Drawing.Size(71, 17);
            this.optEndsWith.TabIndex = 0;
            this.optEndsWith.Text = "Ends with";
            this.optEndsWith.UseVisualStyleBackColor = true;
            // 
            // optContains
            // 
            this.optContains.AutoSize = true;
            this.optContains.Location = new System.Drawing.Point(6, 45);
            this.optContains.Name = "optContains";
            this.optContains.Size = new System.Drawing.Size(66, 17);
            this.optContains.TabIndex = 0;
            this.optContains.Text = "Contains";
            this.optContains.UseVisualStyleBackColor = true;
            // 
            // optStartsFrom
            // 
            this.optStartsFrom.AutoSize = true;
            this.optStartsFrom.Checked = true;
            this.optStartsFrom.Location = new System.Drawing.Point(6, 22);
            this.optStartsFrom.Name = "optStartsFrom";
            this.optStartsFrom.Size = new System.Drawing.Size(74, 17);
            this.optStartsFrom.TabIndex = 0;
            this.optStartsFrom.TabStop = true;
            this.optStartsFrom.Text = "Starts with";
            this.optStartsFrom.UseVisualStyleBackColor = true;
            // 
            // gbSearchNum
            // 
            this.gbSearchNum.Controls.Add(this.optGreaterThan);
            this.gbSearchNum.Controls.Add(this.optEquals);
            this.gbSearchNum.Controls.Add(this.optLessThan);
            this.gbSearchNum.Location = new System.Drawing.Point(274, 12);
            this.gbSearchNum.Name = "gbSearchNum";
            this.gbSearchNum.Size = new System.Drawing.Size(94, 97);
            this.gbSearchNum.TabIndex = 3;
            this.gbSearchNum.TabStop = false;
            this.gbSearchNum.Text = "Search Value";
            // 
            // optGreaterThan
            // 
            this.optGreaterThan.AutoSize = true;
            this.optGreaterThan.Location = new System.Drawing.Point(6, 68);
            this.optGreaterThan.Name = "optGreaterThan";
            this.optGreaterThan.Size = new System.Drawing.Size(84, 17);
            this.optGreaterThan.TabIndex = 2;
            this.optGreaterThan.Text = "Greater than";
            this.optGreaterThan.UseVisualStyleBackColor = true;
            // 
            // optEquals
            // 
            this.optEquals.AutoSize = true;
            this.optEquals.Checked = true;
            this.optEquals.Location = new System.Drawing.Point(6, 45);
            this.optEquals.Name = "optEquals";
            this.optEquals.Size = new System.Drawing.Size(57, 17);
            this.optEquals.TabIndex = 1;
            this.optEquals.TabStop = true;
            this.optEquals.Text = "Equals";
            this.optEquals.UseVisualStyleBackColor = true;
            // 
            // optLessThan
            // 
            this.optLessThan.AutoSize = true;
            this.optLessThan.Location = new System.Drawing.Point(6, 22);
            this.optLessThan.Name = "optLessThan";
            this.optLessThan.Size = new System.Drawing.Size(71, 17);
            this.optLessThan.TabIndex = 0;
            this.optLessThan.Text = "Less than";
            this.optLessThan.UseVisualStyleBackColor = true;
            // 
            // gbSelectValue
            // 
            this.gbSelectValue.Controls.Add(this.txtDate);
            this.gbSelectValue.Controls.Add(this.optFalse);
            this.gbSelectValue.Controls.Add(this.optTrue);
            this.gbSelectValue.Location = new System.Drawing.Point(26, 25);
            this.gbSelectValue.Name = "gbSelectValue";
            this.gbSelectValue.Size = new System.Drawing.Size(243, 37);
            this.gbSelectValue.TabIndex = 0;
            this.gbSelectValue.TabStop = false;
            this.gbSelectValue.Text = "Select Value";
            // 
            // optFalse
            // 
            this.optFalse.AutoSize = true;
            this.optFalse.Location = new System.Drawing.Point(142, 14);
            this.optFalse.Name = "optFalse";
            this.optFalse.Size = new System.Drawing.Size(50, 17);
            this.optFalse.TabIndex = 1;
            this.optFalse.Text = "False";
            this.optFalse.UseVisualStyleBackColor = true;
            // 
            // optTrue
            // 
            this.optTrue.AutoSize = true;
            this.optTrue.Checked = true;
            this.optTrue.Location = new System.Drawing.Point(65, 14);
            this.optTrue.Name = "optTrue";
            this.optTrue.Size = new System.Drawing.Size(47, 17);
            this.optTrue.TabIndex = 0;
            this.optTrue.TabStop = true;
            this.optTrue.Text = "True";
            this.optTrue.UseVisualStyleBackColor = true;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(-3, 11);
            this.txtDate.Mask = "99/99/9999";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 2;
            // 
            // frmSearch
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(380, 116);
            this.Controls.Add(this.gbSelectValue);
            this.Controls.Add(this.gbSearchNum);
            this.Controls.Add(this.gbSearchText);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.lblFind);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSearch";
            this.Text = "Find";
            this.gbSearchText.ResumeLayout(false);
            this.gbSearchText.PerformLayout();
            this.gbSearchNum.ResumeLayout(false);
            this.gbSearchNum.PerformLayout();
            this.gbSelectValue.ResumeLayout(false);
            this.gbSelectValue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Button events
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Only the string branch trims this text; the numeric branches append it as typed.
            SearchString = txtFind.Text;

            if ("String" == strType || "Char" == strType)
            {
                // Doubling single quotes keeps the text inside the quoted LIKE pattern; e.g.
                // O'Neil becomes O''Neil.
                string strEscaped = SearchString.Trim().Replace("'", "''");
                // Each checked option overwrites SearchIn, so with several checks the last test
                // wins. The radio buttons normally leave exactly one checked.
                if (optStartsFrom.Checked)
                {
                    SearchIn = " LIKE('" + strEscaped + "%')";
                }
                if (optContains.Checked)
                {
                    SearchIn = " LIKE('%" + strEscaped + "%')";
                }
                if (optEndsWith.Checked)
                {
                    SearchIn = " LIKE('%" + strEscaped + "')";
                }
            }
            // Numeric input is appended without quotes; the text box flags set in the constructor
            // restrict what can be typed. An empty entry yields an operator with no value.
            if ("Int32" == strType || "Int64" == strType)
            {
                if (optLessThan.Checked)
                {
                    SearchIn = " < " + SearchString;
                }
                if (optEquals.Checked)
                {
                    SearchIn = " = " + SearchString;
                }
                if (optGreaterThan.Checked)
                {
                    // No space follows the operator here, so an entry of 5 gives " >5", while the
                    // other two give " < 5" and " = 5".
                    SearchIn = " >" + SearchString;
                }
            }
            if ("Decimal" == strType)
            {
                if (optLessThan.Checked)
                {
                    SearchIn = " < " + SearchString ;
                }
                if (optEquals.Checked)
                {
                    SearchIn = " = " + SearchString ;
                }
                if (optGreaterThan.Checked)
                {
                    SearchIn = " >" + SearchString;
                }
            }

            // Boolean searches compare against the chosen True or False value.
            if ("Boolean" == strType)
            {
                SearchIn = optTrue.Checked ? " = 'True'" : " = 'False'";
            }
            if ("DateTime" == strType)
            {
                DateTime dt = new DateTime();
                // Text the current culture cannot parse, such as an incomplete mask, keeps the
                // dialog open. The date is then written back through the current culture's
                // format.
                if (!DateTime.TryParse(txtDate.Text, out dt))
                {
                    txtDate.Focus();
                    return;
                }
                if (optLessThan.Checked)
                {
                    // Concatenating dt uses its ToString, so the written value carries a time part
                    // after the date, in the current culture's format.
                    SearchIn = " < '" + dt + "'";
                }
                if (optEquals.Checked)
                {
                    SearchIn = " = '" + dt + "'" ;
                }
                if (optGreaterThan.Checked)
                {
                    SearchIn = " > '" + dt + "'";
                }
            }

           // Reached for every type except a date that fails to parse; when no branch matched,
           // SearchIn keeps whatever the last dialog left.
           this.Close();
        }

        /// <summary>
        /// Also runs when Escape is pressed, because btnExit is the form's CancelButton.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clearing SearchIn tells the caller no condition was chosen.
            SearchString = "";
            SearchIn = "";
            this.Close();
        }

        #endregion
    }
}
