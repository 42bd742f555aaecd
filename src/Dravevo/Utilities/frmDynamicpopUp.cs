using System;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.User_Controls;
using wsTrekkerWinServices;
using ZenroLor;

namespace Dravevo.Utilities
{
    // @section frmDynamicpopUp
    // The pop-up of a user-defined form (ucDynamicControls): the extra fields a master record
    // (frmBaseFormView), a transaction line (frmBaseTransaction, ucDetail) or a detail grid of
    // another user-defined form (ucDynamicControls) carries. The caller reads and saves the values
    // through control; OK keeps what was entered, Cancel closes as well. Some callers only use
    // control and never show the pop-up (saving, deleting, scheduled forms).
    // @EndSection
    public class frmDynamicpopUp : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        public ucDynamicControls control;
        /// <summary>True when the pop-up adds a new detail row, false when it edits one.</summary>
        public bool IsAdd = true;
        private ucDynamicControls ParentControl;
        private Control btnAddDetail;
        private Panel pnlButtons;
        private BrironexButton btnOk;
        private BrironexButton btnCancel;

        /// <summary>A user-defined form on its own (scheduled forms of the main page).</summary>
        public frmDynamicpopUp(object FormID)
        {
            control = new ucDynamicControls(FormID, 0, false, "0", "");
            InitializeComponent();
        }

        /// <summary>The user-defined fields of a master record: getIDValue is its id padded to 12.</summary>
        public frmDynamicpopUp(object FormID, string getIDValue, string getIDText, wsBase objwsBase)
        {
            control = new ucDynamicControls(FormID, 0, getIDValue, getIDText, objwsBase);
            InitializeComponent();
        }

        /// <summary>The user-defined fields of a transaction line, given as the line's XML.</summary>
        public frmDynamicpopUp(object FormID, string getIDValue, wsBase objwsBase, string SrNo, string UserDefinedXML)
        {
            control = new ucDynamicControls(FormID, 0, false, getIDValue, "", objwsBase, SrNo, UserDefinedXML);
            InitializeComponent();
        }

        /// <summary>A detail row of another user-defined form, added through its btnAddDetail.</summary>
        public frmDynamicpopUp(object FormID, string getIDValue, wsBase objwsBase, string SrNo, ucDynamicControls ParentControl, Control btnAddDetail)
        {
            control = new ucDynamicControls(FormID, 0, false, getIDValue, "", objwsBase, SrNo, "");
            this.ParentControl = ParentControl;
            this.btnAddDetail = btnAddDetail;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlButtons = new Panel();
            this.btnOk = new BrironexButton(this.components);
            this.btnCancel = new BrironexButton(this.components);
            this.SuspendLayout();

            this.control.Dock = DockStyle.Fill;

            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Location = new Point(4, 4);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Location = new Point(85, 4);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 33;
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);

            this.Controls.Add(this.control);
            this.Controls.Add(this.pnlButtons);
            this.ClientSize = new Size(Math.Max(this.control.Width, 400), this.control.Height + this.pnlButtons.Height);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDynamicpopUp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = this.control.FormName;
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
