/*
 * Lets the user pick a master list, pair old and new record ids from that master's table in a
 * grid, and send the pairs to a web service to merge. On load, the master combo is filled from the
 * service and an empty two-column table is bound to the grid. Choosing a master clears the pairs
 * and rebinds one drop-down, loaded with that master's rows, to both value columns. Merge commits
 * the current edit, rejects rows whose two ids are equal, derives a key name from the master's
 * PrimaryKey, and sends all pairs in one call. On success the grid and the selection are cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dravevo.Custom_Controls;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public class frmMergeMaster : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexComboBox cboMaster;
        private BrironexLabel lblMaster;
        private BrironexButton btnMerge;
        private BrironexButton btnCancel;
        private BrironexTrueDbGridNew dgGrid;
        private BrironexDropDown ddValues;

        /// <summary>
        /// One service client serves all three calls: the master list, a master's rows, and the
        /// merge itself.
        /// </summary>
        wsmergeMaster objWsMergeMaster = new wsmergeMaster();
        /// <summary>
        /// Holds the entered pairs; it is bound to dgGrid and passed whole to wsSetMasterMerge.
        /// </summary>
        DataSet dsgrid = new DataSet();
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();


        public frmMergeMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, and also keeps the caller's object in the form's Tag.
        /// </summary>
        public frmMergeMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmMergeMaster_Load(object sender, EventArgs e)
        {
            FillMasterCombo();

            // The table is unnamed, so binding uses its generated name.
            dsgrid.Tables.Add();
            // Columns added by name alone are string columns, so validData converts the stored ids
            // back to Int64.
            dsgrid.Tables[0].Columns.Add("OldValue");
            dsgrid.Tables[0].Columns.Add("NewValue");
            dgGrid.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, true);
        }

        private void FillMasterCombo()
        {
            // The first table must carry Master, ID, Table, PrimaryKey and Display columns, since
            // the lines below look each one up by name.
            DataSet dsMasterName = objWsMergeMaster.wsGetAllMaster();
            cboMaster.DataSource = dsMasterName.Tables[0];
            cboMaster.DisplayMember = "Master";
            cboMaster.ValueMember = "ID";

            cboMaster.ColumnHeaders = true;
            cboMaster.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            // Helper columns stay in the data for FillValueDropDown and btnMerge_Click but are
            // hidden, leaving only Master visible.
            cboMaster.Splits[0].DisplayColumns["Table"].Visible = false;
            cboMaster.Splits[0].DisplayColumns["ID"].Visible = false;
            cboMaster.Splits[0].DisplayColumns["PrimaryKey"].Visible = false;
            cboMaster.Splits[0].DisplayColumns["Table"].Visible = false;
            cboMaster.Splits[0].DisplayColumns["Display"].Visible = false;
            cboMaster.Splits[0].DisplayColumns["Master"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboMaster.ExtendRightColumn = true;
            // Starts with no master chosen, so the user must pick one before the drop-down has
            // data.
            cboMaster.SelectedIndex = -1;
        }

        private void cboMaster_ValueChange(object sender, EventArgs e)
        {
            // Entered pairs hold ids from the previous master's table, so they are cleared before
            // the drop-down is rebound.
            dsgrid.Clear();
            FillValueDropDown();
        }

        /// <summary>
        /// Reads the selected combo row, so a master must already be chosen.
        /// </summary>
        private void FillValueDropDown()
        {
            // These hidden columns of the selected master name the source table, its key column
            // and its display column.
            string Table = cboMaster.Columns["Table"].Value.ToString();
            string PrimaryKey = cboMaster.Columns["PrimaryKey"].Value.ToString();
            string Display = cboMaster.Columns["Display"].Value.ToString();

            // The returned table must contain columns named by PrimaryKey and Display, because the
            // binding and the hidden key column below use those names.
            DataSet ds = objWsMergeMaster.wsGetDropDownData(Table, PrimaryKey, Display);
            ddValues.SetDataBinding(ds, ds.Tables[0].TableName, false);
            ddValues.DisplayMember = Display;
            ddValues.ValueMember = PrimaryKey;
            ddValues.DisplayColumns[PrimaryKey].Visible = false;
            // Cells store the primary key but show the display text.
            ddValues.ValueTranslate = true;

            // Both columns share one drop-down, so old and new values come from the same list of
            // the master's rows.
            dgGrid.Columns["Current Value"].DropDown = ddValues;
            dgGrid.Columns["New Value"].DropDown = ddValues;

            // Both columns get the same list-only, auto-opening and auto-completing settings.
            dgGrid.Splits[0].DisplayColumns["Current Value"].DropDownList = true;
            dgGrid.Splits[0].DisplayColumns["Current Value"].AutoDropDown = true;
            dgGrid.Splits[0].DisplayColumns["Current Value"].AutoComplete = true;

            dgGrid.Splits[0].DisplayColumns["New Value"].DropDownList = true;
            dgGrid.Splits[0].DisplayColumns["New Value"].AutoDropDown = true;
            dgGrid.Splits[0].DisplayColumns["New Value"].AutoComplete = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so the last pair typed is in dsgrid before it
            // is checked and sent.
            dgGrid.UpdateData();
            if (validData() == true)
            {
                // Convert.ToString turns null into an empty string, so with no master selected the
                // length check below shows SelMaster.
                string PrimaryKey = Convert.ToString(cboMaster.Columns["PrimaryKey"].Value);
                if (PrimaryKey.Length < 3)
                {
                    // The form title is cut to at most 30 characters for each message; "Merge
                    // Master" passes unchanged.
                    SystemClass.GlobalError.Show("SelMaster", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    return;
                }
                // Worked example: a 7-character key "Xabcdyz" becomes "Fabcd", dropping the first
                // character and the last two. The key needs at least 3 characters, or Substring
                // throws.
                PrimaryKey = "F" + PrimaryKey.Substring(1, PrimaryKey.Length - 3);
                // A false result shows RecExst and leaves the entered pairs in the grid.
                if (objWsMergeMaster.wsSetMasterMerge(PrimaryKey, dsgrid))
                {
                    SystemClass.GlobalError.Show("Merged", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    dsgrid.Clear();
                    // After a merge, clears the pairs and the selected master.
                    cboMaster.SelectedIndex = -1;
                }
                else
                    SystemClass.GlobalError.Show("RecExst", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Once a match is found the loop still runs to the end, but the same flag skips every
        /// later comparison.
        /// </summary>
        private bool validData()
        {
            bool same = true;
            for (int i = 0; i < dsgrid.Tables[0].Rows.Count; i++)
            {
                if (same == true)
                {
                    // Pairs are compared as Int64 ids, the values stored behind the drop-down
                    // text. Only the first matching row is reported, as a 1-based row number. An
                    // empty grid passes.
                    if (SwilConvert.ToInt64(dsgrid.Tables[0].Rows[i]["OldValue"]) == SwilConvert.ToInt64(dsgrid.Tables[0].Rows[i]["NewValue"]))
                    {
                        SystemClass.GlobalError.Show("SameForRow", SwilConvert.ToString(i + 1), this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
                        same = false;
                    }
                }
            }
            return same;
        }

        /// <summary>
        /// Controls built with the components container are disposed through it before the base
        /// form is disposed.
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
        /// Sets the layout and wires the Load, ValueChange and Click handlers. ddValues is hidden
        /// here because it appears only as the grid's cell drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.cboMaster = new ZenroLor.BrironexComboBox(this.components);
            this.lblMaster = new ZenroLor.BrironexLabel(this.components);
            this.btnMerge = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.dgGrid = new ZenroLor.BrironexTrueDbGridNew();
            this.ddValues = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddValues)).BeginInit();
            this.SuspendLayout();
            // 
            // cboMaster
            // 
            this.cboMaster.AddItemSeparator = ';';
            this.cboMaster.AutoCompletion = true;
            this.cboMaster.AutoDropDown = true;
            this.cboMaster.Caption = "";
            this.cboMaster.CaptionHeight = 17;
            this.cboMaster.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMaster.CheckTextValidation = true;
            this.cboMaster.ColumnCaptionHeight = 17;
            this.cboMaster.ColumnFooterHeight = 17;
            this.cboMaster.ContentHeight = 15;
            this.cboMaster.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMaster.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMaster.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMaster.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMaster.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMaster.EditorHeight = 15;
            this.cboMaster.FormattingEnabled = true;
            this.cboMaster.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMaster.Images"))));
            this.cboMaster.IsAlias = false;
            this.cboMaster.ItemHeight = 15;
            this.cboMaster.LimitToList = true;
            this.cboMaster.Location = new System.Drawing.Point(78, 12);
            this.cboMaster.MatchEntryTimeout = ((long)(2000));
            this.cboMaster.MaxDropDownItems = ((short)(5));
            this.cboMaster.MaxLength = 32767;
            this.cboMaster.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMaster.Name = "cboMaster";
            this.cboMaster.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboMaster.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMaster.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMaster.SelectedItem = "";
            this.cboMaster.Size = new System.Drawing.Size(176, 21);
            this.cboMaster.SuperBack = true;
            this.cboMaster.TabIndex = 1;
            this.cboMaster.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboMaster_ValueChange);
            this.cboMaster.PropBag = resources.GetString("cboMaster.PropBag");
            // 
            // lblMaster
            // 
            this.lblMaster.AutoSize = true;
            this.lblMaster.Location = new System.Drawing.Point(4, 16);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(39, 13);
            this.lblMaster.TabIndex = 0;
            this.lblMaster.Text = "Master";
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(184, 315);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 23);
            this.btnMerge.TabIndex = 4;
            this.btnMerge.Text = "&Merge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgGrid
            // 
            this.dgGrid.AllowAddNew = true;
            this.dgGrid.AllowDelete = true;
            this.dgGrid.GroupByCaption = "Drag a column header here to group by that column";
            this.dgGrid.Images.Add(((System.Drawing.Image)(resources.GetObject("dgGrid.Images"))));
            this.dgGrid.Location = new System.Drawing.Point(1, 43);
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgGrid.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgGrid.PreviewInfo.ZoomFactor = 75;
            this.dgGrid.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgGrid.PrintInfo.PageSettings")));
            this.dgGrid.Size = new System.Drawing.Size(524, 266);
            this.dgGrid.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgGrid.TabIndex = 2;
            this.dgGrid.Text = "brironexTrueDbGrid1";
            this.dgGrid.WrapCellPointer = true;
            this.dgGrid.PropBag = resources.GetString("dgGrid.PropBag");
            // 
            // ddValues
            // 
            this.ddValues.AllowColMove = true;
            this.ddValues.AllowColSelect = true;
            this.ddValues.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddValues.AlternatingRows = false;
            this.ddValues.CaptionStyle = style1;
            this.ddValues.ColumnCaptionHeight = 17;
            this.ddValues.ColumnFooterHeight = 17;
            this.ddValues.EvenRowStyle = style2;
            this.ddValues.FetchRowStyles = false;
            this.ddValues.FooterStyle = style3;
            this.ddValues.HeadingStyle = style4;
            this.ddValues.HighLightRowStyle = style5;
            this.ddValues.Images.Add(((System.Drawing.Image)(resources.GetObject("ddValues.Images"))));
            this.ddValues.LimitToList = true;
            this.ddValues.Location = new System.Drawing.Point(22, 73);
            this.ddValues.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddValues.Name = "ddValues";
            this.ddValues.OddRowStyle = style6;
            this.ddValues.RecordSelectorStyle = style7;
            this.ddValues.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddValues.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddValues.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddValues.ScrollTips = false;
            this.ddValues.Size = new System.Drawing.Size(232, 150);
            this.ddValues.Style = style8;
            this.ddValues.TabIndex = 3;
            this.ddValues.Text = "brironexDropDown1";
            this.ddValues.ValueTranslate = true;
            this.ddValues.Visible = false;
            this.ddValues.PropBag = resources.GetString("ddValues.PropBag");
            // 
            // frmMergeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(527, 340);
            this.Controls.Add(this.ddValues);
            this.Controls.Add(this.dgGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.lblMaster);
            this.Controls.Add(this.cboMaster);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMergeMaster";
            this.Text = "Merge Master";
            this.Load += new System.EventHandler(this.frmMergeMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
