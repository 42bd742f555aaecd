/*
 * Shows a borderless popup grid of shortcut keys fetched from the general service for a form type,
 * transaction type and tag, and closes itself as soon as it loses focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.CommonUI
{
    public class frmShortcutKeys : ZenroLor.BrironexForm
    {
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// Hides the inherited Control.Tag inside this class; this string is what the lookup uses.
        /// </summary>
        private string Tag = "";
        private char FrmType = ' ';
        private char TrnType = ' ';
        private DataSet dsShortcut = new DataSet();

        private int x;
        private int y;
        private int width;
        private int height;

        public frmShortcutKeys()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Position and size are stored here and applied on Load, so they win over the designer's
        /// 284x262 client size.
        /// </summary>
        public frmShortcutKeys(int x, int y, int width, int height, char FormType, char TrnType, string Tag)
        {
            this.Tag = Tag;
            this.FrmType = FormType;
            this.TrnType = TrnType;
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;

            InitializeComponent();
        }

        private void frmShortcutKeys_Load(System.Object sender, System.EventArgs e)
        {
            dsShortcut = objGeneral.wsGetShortCutKeys(FrmType, TrnType, Tag);
            // The grid binds to the first table returned, so the result needs at least one table.
            dgShortcutKey.SetDataBinding(dsShortcut, dsShortcut.Tables[0].TableName);

            Location = new Point(x, y);
            ClientSize = new Size(width, height);

            dgShortcutKey.Size = new Size(width, height);
            // Needs a "Name" column in the returned table.
            dgShortcutKey.Splits[0].DisplayColumns["Name"].Width = 180;

            dgShortcutKey.AllowFilter = true;
            // The list is read-only and can only be filtered.
            dgShortcutKey.AllowUpdate = false;
            dgShortcutKey.AllowAddNew = false;
            dgShortcutKey.AllowDelete = false;
            dgShortcutKey.IsSaveLayout = false;
            dgShortcutKey.IsExtraFeature = true;
            dgShortcutKey.IsUpdateBarcode = false;

            dgShortcutKey.FilterActive = true;
            // Subscribed on Load, so clicking outside the popup closes it.
            Deactivate += new EventHandler(frmShortcutKeys_Deactivate);
            UIGeneral.SetPopUpColor(dgShortcutKey, this);
        }

        private void frmShortcutKeys_Deactivate(object sender, EventArgs e)
        {
            base.Close();
        }

        public override void ExportToExcel(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.ExportToExcel(dg);

            bool blnRslt = false;
            // Export only runs when the grid has rows; otherwise the no-data message shows at most
            // 30 characters of the form text.
            if (dg.RowCount > 0)
            {
                blnRslt = Dravevo.Base.ExportData.ExportToExcel(dg, "");
                if (!blnRslt)
                    SystemClass.GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
            }
            else
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ZenroLor.BrironexTrueDbGridNew dgShortcutKey;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShortcutKeys));

            this.dgShortcutKey = new ZenroLor.BrironexTrueDbGridNew(0, 0, 300, 400, "dgShortcutKey", "", 0, true);
            ((System.ComponentModel.ISupportInitialize)(this.dgShortcutKey)).BeginInit();
            this.SuspendLayout();
            // 
            // dgShortcutKey
            // 
            this.dgShortcutKey.Images.Add(((System.Drawing.Image)(resources.GetObject("dgShortcutKey.Images"))));
            // 
            // frmShortcutKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.dgShortcutKey);
            this.Name = "frmShortcutKeys";
            this.Load += new System.EventHandler(this.frmShortcutKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgShortcutKey)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
