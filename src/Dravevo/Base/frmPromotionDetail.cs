/*
 * Shows the Promotions table of the given invoice data set in a grid where only the Apply column
 * can be changed. The constructor keeps the data set as a dsPurchase, and CreateControls builds
 * and binds the grid. Save and Cancel are hidden, and a return button closes the popup. The grid
 * edits the caller's data set directly, so the Apply marks stay in that shared object after the
 * form closes.
 */
using System;
using System.Windows.Forms;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    /// <summary>
    /// The promotions that apply to the document's products (its Promotions table, filled by
    /// wsGetPromotions): each with its Apply mark, which Apply Promotion then uses.
    /// </summary>
    public class frmPromotionDetail : frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        private dsPurchase dsInvoice;
        public ZenroLor.BrironexTrueDbGridNew dgPromotions;

        public frmPromotionDetail(VelveMex.BrironexDataSet dsInvoice)
        {
            InitializeComponent();
            // The argument must really be a dsPurchase, since this cast throws for any other data
            // set type.
            this.dsInvoice = (dsPurchase)dsInvoice;
            CreateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 350);
            this.Name = "frmPromotionDetail";
            this.Text = "Promotion Details";
            this.Load += new System.EventHandler(this.frmPromotionDetail_Load);
            this.ResumeLayout(false);
        }

        void CreateControls()
        {
            this.SuspendLayout();
            dgPromotions = new ZenroLor.BrironexTrueDbGridNew();
            dgPromotions.Dock = DockStyle.Fill;
            dgPromotions.Name = "dgPromotions";
            dgPromotions.TabIndex = 0;
            dgPromotions.AllowAddNew = false;
            dgPromotions.AllowDelete = false;
            dgPromotions.IsSaveLayout = false;
            gbBase.Controls.Add(dgPromotions);
            dgPromotions.SetBinding(dsInvoice, dsInvoice.Promotions.TableName, true);
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dgPromotions.Splits[0].DisplayColumns)
            {
                // Only the promotion and its Apply mark are shown; only the mark is edited.
                col.Visible = col.DataColumn.DataField == "PromotionToDisplay" || col.DataColumn.DataField == "Apply";
                col.Locked = col.DataColumn.DataField != "Apply";
            }
            // The popup has no save step of its own, so only the return button is left to close
            // it.
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnReturnBack.Visible = true;
            btnReturnBack.Click += new EventHandler(btnReturnBack_Click);
            this.ResumeLayout(false);
        }

        private void frmPromotionDetail_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            // This writes a cell still being edited into the Promotions row, so a mark ticked just
            // before closing is kept.
            dgPromotions.UpdateData();
            this.Close();
        }
    }
}
