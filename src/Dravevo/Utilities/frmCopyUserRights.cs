/*
 * Dialog that copies one user's rights onto another user. On load, both combos are filled with
 * users (PKUserID as value, UserName as text), and each combo is refilled whenever it opens. Save
 * first checks both selections with ValidData. It then loads the source and target users through
 * two separate wsUserMaster objects, replaces the target's rows in tables 1 and 2 with the
 * source's rows re-keyed to the target, and saves through the target object. A combo flagged as
 * invalid shows a hint tooltip when the mouse enters it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using GeneralClass;

namespace Dravevo.Utilities
{
    public class frmCopyUserRights : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Container that owns the controls and the tooltip created in InitializeComponent, so
        /// Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexComboBox cboFromEmployee;
        private ZenroLor.BrironexLabel lblFromUser;
        private ZenroLor.BrironexComboBox cboToEmployee;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexButton btnSave;
        private ZenroLor.BrironexToolTip ttCopyRights;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Click, BeforeOpen and MouseEnter handlers, so it
        /// must run before any of them can fire. LimitToList on both combos keeps typed text to
        /// existing users.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopyUserRights));
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            this.cboToEmployee = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.cboFromEmployee = new ZenroLor.BrironexComboBox(this.components);
            this.lblFromUser = new ZenroLor.BrironexLabel(this.components);
            this.ttCopyRights = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboToEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFromEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(131, 51);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboToEmployee
            // 
            this.cboToEmployee.AddItemSeparator = ';';
            this.cboToEmployee.AutoCompletion = true;
            this.cboToEmployee.AutoDropDown = true;
            this.cboToEmployee.Caption = "";
            this.cboToEmployee.CaptionHeight = 17;
            this.cboToEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboToEmployee.CheckTextValidation = true;
            this.cboToEmployee.ColumnCaptionHeight = 17;
            this.cboToEmployee.ColumnFooterHeight = 17;
            this.cboToEmployee.ColumnHeaders = false;
            this.cboToEmployee.ContentHeight = 15;
            this.cboToEmployee.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboToEmployee.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboToEmployee.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboToEmployee.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToEmployee.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboToEmployee.EditorHeight = 15;
            this.cboToEmployee.FormattingEnabled = true;
            this.cboToEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("cboToEmployee.Images"))));
            this.cboToEmployee.IsAlias = false;
            this.cboToEmployee.ItemHeight = 15;
            this.cboToEmployee.LimitToList = true;
            this.cboToEmployee.Location = new System.Drawing.Point(216, 10);
            this.cboToEmployee.MatchEntryTimeout = ((long)(2000));
            this.cboToEmployee.MaxDropDownItems = ((short)(5));
            this.cboToEmployee.MaxLength = 32767;
            this.cboToEmployee.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboToEmployee.Name = "cboToEmployee";
            this.cboToEmployee.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboToEmployee.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboToEmployee.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboToEmployee.SelectedItem = "";
            this.cboToEmployee.Size = new System.Drawing.Size(141, 21);
            this.cboToEmployee.SuperBack = true;
            this.cboToEmployee.TabIndex = 1;
            this.cboToEmployee.MouseEnter += new System.EventHandler(this.cboToEmployee_MouseEnter);
            this.cboToEmployee.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboToEmployee_BeforeOpen);
            this.cboToEmployee.PropBag = resources.GetString("cboToEmployee.PropBag");
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(192, 13);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(20, 13);
            this.swilLabel1.TabIndex = 4;
            this.swilLabel1.Text = "To";
            // 
            // cboFromEmployee
            // 
            this.cboFromEmployee.AddItemSeparator = ';';
            this.cboFromEmployee.AutoCompletion = true;
            this.cboFromEmployee.AutoDropDown = true;
            this.cboFromEmployee.Caption = "";
            this.cboFromEmployee.CaptionHeight = 17;
            this.cboFromEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFromEmployee.CheckTextValidation = true;
            this.cboFromEmployee.ColumnCaptionHeight = 17;
            this.cboFromEmployee.ColumnFooterHeight = 17;
            this.cboFromEmployee.ColumnHeaders = false;
            this.cboFromEmployee.ContentHeight = 15;
            this.cboFromEmployee.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFromEmployee.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFromEmployee.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFromEmployee.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromEmployee.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFromEmployee.EditorHeight = 15;
            this.cboFromEmployee.FormattingEnabled = true;
            this.cboFromEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFromEmployee.Images"))));
            this.cboFromEmployee.IsAlias = false;
            this.cboFromEmployee.ItemHeight = 15;
            this.cboFromEmployee.LimitToList = true;
            this.cboFromEmployee.Location = new System.Drawing.Point(41, 10);
            this.cboFromEmployee.MatchEntryTimeout = ((long)(2000));
            this.cboFromEmployee.MaxDropDownItems = ((short)(5));
            this.cboFromEmployee.MaxLength = 32767;
            this.cboFromEmployee.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFromEmployee.Name = "cboFromEmployee";
            this.cboFromEmployee.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboFromEmployee.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboFromEmployee.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFromEmployee.SelectedItem = "";
            this.cboFromEmployee.Size = new System.Drawing.Size(141, 21);
            this.cboFromEmployee.SuperBack = true;
            this.cboFromEmployee.TabIndex = 0;
            this.cboFromEmployee.MouseEnter += new System.EventHandler(this.cboFromEmployee_MouseEnter);
            this.cboFromEmployee.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboFromEmployee_BeforeOpen);
            this.cboFromEmployee.PropBag = resources.GetString("cboFromEmployee.PropBag");
            // 
            // lblFromUser
            // 
            this.lblFromUser.AutoSize = true;
            this.lblFromUser.Location = new System.Drawing.Point(7, 13);
            this.lblFromUser.Name = "lblFromUser";
            this.lblFromUser.Size = new System.Drawing.Size(30, 13);
            this.lblFromUser.TabIndex = 3;
            this.lblFromUser.Text = "From";
            // 
            // frmCopyUserRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(367, 92);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboToEmployee);
            this.Controls.Add(this.swilLabel1);
            this.Controls.Add(this.cboFromEmployee);
            this.Controls.Add(this.lblFromUser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCopyUserRights";
            this.Tag = "660";
            this.Text = "Copy User Rights";
            this.Load += new System.EventHandler(this.frmCopyUserRights_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboToEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFromEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmCopyUserRights()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both combos read the same table, so the same user can be picked on both sides.
        /// </summary>
        private void frmCopyUserRights_Load(object sender, EventArgs e)
        {
            UIGeneral.FillCombo(cboFromEmployee, "tblEmpUser_Mas", "PKUserID", "UserName", false);
            UIGeneral.FillCombo(cboToEmployee, "tblEmpUser_Mas", "PKUserID", "UserName", false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // These two new datasets are replaced inside the try by the datasets of the two
            // service objects.
            VelveMex.DataSets.dsEmployeeUserMas ds = new VelveMex.DataSets.dsEmployeeUserMas();
            VelveMex.DataSets.dsEmployeeUserMas dsUserFrom = new VelveMex.DataSets.dsEmployeeUserMas();

            // If either selection is missing, nothing is loaded or saved, and the only feedback is
            // the combo colour set by ValidData.
            if (ValidData() == true)
            {
                try
                {   //Copy FROM user privileges
                    wsTrekkerWinServices.wsUserMaster wsEmployee = new wsTrekkerWinServices.wsUserMaster();
                    dsUserFrom = wsEmployee.dsEmpUser;
                    wsEmployee.wsGetUniqueData(SwilConvert.ToInt64(cboFromEmployee.SelectedValue));

                    //Replace TO user privileges AND Save to server
                    wsTrekkerWinServices.wsUserMaster wsEmployeeDel = new wsTrekkerWinServices.wsUserMaster();
                    ds = wsEmployeeDel.dsEmpUser;
                    wsEmployeeDel.wsGetUniqueData(SwilConvert.ToInt64(cboToEmployee.SelectedValue));
                    // Every copied row of the source's table 1 now reports the target's id in
                    // FKUserID, so the merged rows belong to the target user. For example, with
                    // target id 42 the expression is "42" and every row reads 42.
                    dsUserFrom.Tables[1].Columns["FKUserID"].Expression = SwilConvert.ToInt64(cboToEmployee.SelectedValue).ToString();
                    // Both target tables are emptied before the merge, so the target ends up with
                    // exactly the source's rights rather than a mix of old and copied ones.
                    ds.Tables[1].Clear();
                    ds.Tables[2].Clear();

                    // Merge adds the re-keyed source rows to the emptied target tables. Table 0 is
                    // not touched, so only tables 1 and 2 change.
                    ds.Tables[1].Merge(dsUserFrom.Tables[1]);
                    ds.Tables[2].Merge(dsUserFrom.Tables[2]);
                    // Only the target service object is saved, because it is the one holding ds
                    // with the merged rows.
                    wsEmployeeDel.wsSaveData();
                }
                catch 
                {
                    // A failure in either load or the save lands here and shows the same single
                    // message.
                    SystemClass.GlobalError.Show("ProbCopyRights");    //Problem in copying rights
                }
            }
        }

        private void cboFromEmployee_BeforeOpen(object sender, CancelEventArgs e)
        {
            // The list is refilled on every open, so users added after the form loaded appear
            // without reopening it.
            UIGeneral.FillCombo(cboFromEmployee, "tblEmpUser_Mas", "PKUserID", "UserName", false);
        }

        /// <summary>
        /// Refilled on every open, for the same reason as the From combo.
        /// </summary>
        private void cboToEmployee_BeforeOpen(object sender, CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboToEmployee, "tblEmpUser_Mas", "PKUserID", "UserName", false);
        }

        /// <summary>
        /// Both combos are checked rather than stopping at the first failure, so each empty one is
        /// marked in the same pass. For example, if neither combo has a user, both turn
        /// Info-coloured and the method returns false.
        /// </summary>
        private bool ValidData()
        {
            bool flag = true;

            // A SelectedValue of zero means no user is chosen. The Info back colour marks the
            // combo as invalid, and the MouseEnter handlers check that colour to decide whether to
            // show the tooltip.
            if ((SwilConvert.ToInt64(cboFromEmployee.SelectedValue)) == 0)
            {
                cboFromEmployee.EditorBackColor = SystemColors.Info;
                flag = false;
            }

            if ((SwilConvert.ToInt64(cboToEmployee.SelectedValue)) == 0)
            {
                cboToEmployee.EditorBackColor = SystemColors.Info;
                flag = false;
            }

            return flag;
        }

        private void cboFromEmployee_MouseEnter(object sender, EventArgs e)
        {
            // The hint is shown only while the combo still carries the invalid-selection colour
            // set by ValidData.
            if (cboFromEmployee.EditorBackColor == SystemColors.Info)

                ttCopyRights.Show("Select From User", cboFromEmployee, 15, 15, 1000);
        }

        /// <summary>
        /// Mirrors the From handler with its own text. The tooltip appears 15 pixels right of and
        /// below the combo's corner and closes after 1000 ms.
        /// </summary>
        private void cboToEmployee_MouseEnter(object sender, EventArgs e)
        {
            if (cboToEmployee.EditorBackColor == SystemColors.Info)
                ttCopyRights.Show("Select To User", cboToEmployee, 15, 15, 1000);
        }
    }
}
