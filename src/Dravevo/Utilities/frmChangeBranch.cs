/*
 * Lets the current user switch branch. Change sends the branch chosen in the combo to
 * wsUserMaster.wsChengeBranch, has wsLogin.wsSetUserBranchDetail reload the user's branch details,
 * rebuilds the main page title and closes the form. Cancel only closes it.
 */
using System;
using System.Data;
using Dravevo;
using GeneralClass;
using SystemClass;
using wsTrekkerWinServices;
using ZenroLor;
using C1.Win.C1Report;
using Dravevo.Custom_Controls;
using C1.Win.C1FlexGrid ;
 

namespace Dravevo.Utilities
{
    public class frmChangeBranch : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components;
        private Custom_Controls.cboBranch cboBranch;
        private ZenroLor.BrironexLabel label1;
        private ZenroLor.BrironexButton btnChange;
        private ZenroLor.BrironexButton btnCancel;

        public frmChangeBranch()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// This is the only constructor that sets the combo's FKUserID to the current user ID; the
        /// parameterless one leaves it unset.
        /// </summary>
        public frmChangeBranch(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            cboBranch.FKUserID = General.gblstrUserID;
        }

        /// <summary>
        /// The three calls run in order: the branch switch first, then the branch-detail reload for
        /// the same user, and the title refresh last.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // change branch to requested branch
            wsUserMaster wsObj = new wsUserMaster();
            // SelectedValue is turned into a 64-bit ID by SwilConvert.ToInt64 before it is sent.
            wsObj.wsChengeBranch(GeneralClass.SwilConvert.ToInt64(cboBranch.SelectedValue));
            // refresh user branch detail
            wsLogin objwsManLogin = new wsLogin();
           objwsManLogin.wsSetUserBranchDetail(General.gblstrUserID);
            // refresh title text 
            ((Base.frmMainPage)General.gblMainForm).SetTiileText();
            // close form
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //close form
            this.Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container only holds components created with it; base.Dispose handles the form's
            // controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeBranch));
            this.cboBranch = new Dravevo.Custom_Controls.cboBranch();
            this.label1 = new ZenroLor.BrironexLabel(this.components);
            this.btnChange = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBranch
            // 
            this.cboBranch.AddItemSeparator = ';';
            this.cboBranch.AutoCompletion = true;
            this.cboBranch.AutoDropDown = true;
            this.cboBranch.Caption = "";
            this.cboBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBranch.CheckTextValidation = true;
            this.cboBranch.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBranch.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBranch.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBranch.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBranch.Images"))));
            this.cboBranch.IsAlias = false;
            this.cboBranch.LimitToList = true;
            this.cboBranch.Location = new System.Drawing.Point(69, 12);
            this.cboBranch.MatchEntryTimeout = ((long)(2000));
            this.cboBranch.MaxDropDownItems = ((short)(5));
            this.cboBranch.MaxLength = 32767;
            this.cboBranch.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBranch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBranch.SelectedItem = "";
            this.cboBranch.Size = new System.Drawing.Size(310, 21);
            this.cboBranch.SuperBack = true;
            this.cboBranch.TabIndex = 0;
            this.cboBranch.PropBag = resources.GetString("cboBranch.PropBag");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Branch";
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(119, 46);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 47);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmChangeBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 78);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBranch);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmChangeBranch";
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       
    }
}
