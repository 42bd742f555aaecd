using System;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;

namespace Dravevo.VATForms
{
    /// <summary>
    /// The earlier layout of the VAT forms (West Bengal annexures): the period is picked in the
    /// date group on the form (DtpFromDate, DtpToDate) and the result shows on two tabs, the form
    /// itself (c1PPCtrlVatForms) and the tax types it used (c1PPCtrlTaxTypes, from
    /// c1PrintDocument2). After ViewData the form builds its pages in PostPrintData.
    /// </summary>
    public partial class BaseVATForm : BaseVATFormNew
    {
        public ZenroLor.BrironexGroupBox gbDateRange;
        public C1.Win.C1Input.C1DateEdit DtpFromDate;
        public C1.Win.C1Input.C1DateEdit DtpToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexLabel lblToDate;
        public System.Windows.Forms.TabControl tabTaxType;
        private System.Windows.Forms.TabPage tpVatForm;
        private System.Windows.Forms.TabPage tpTaxTypes;
        public C1.Win.C1Preview.C1PrintPreviewControl c1PPCtrlTaxTypes;
        public C1.C1Preview.C1PrintDocument c1PrintDocument2;

        public BaseVATForm()
        {
            this.gbDateRange = new ZenroLor.BrironexGroupBox();
            this.lblFromDate = new ZenroLor.BrironexLabel();
            this.lblToDate = new ZenroLor.BrironexLabel();
            this.DtpFromDate = new C1.Win.C1Input.C1DateEdit();
            this.DtpToDate = new C1.Win.C1Input.C1DateEdit();
            this.tabTaxType = new System.Windows.Forms.TabControl();
            this.tpVatForm = new System.Windows.Forms.TabPage("VAT Form");
            this.tpTaxTypes = new System.Windows.Forms.TabPage("Tax Types");
            this.c1PPCtrlTaxTypes = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.c1PrintDocument2 = new C1.C1Preview.C1PrintDocument();

            this.lblFromDate.Text = "From";
            this.lblFromDate.Location = new Point(6, 18);
            this.lblFromDate.Size = new Size(32, 18);
            this.DtpFromDate.Location = new Point(38, 16);
            this.DtpFromDate.Size = new Size(75, 20);
            this.DtpFromDate.Value = SystemClass.General.gbldtFRDate;
            this.lblToDate.Text = "To";
            this.lblToDate.Location = new Point(118, 18);
            this.lblToDate.Size = new Size(22, 18);
            this.DtpToDate.Location = new Point(142, 16);
            this.DtpToDate.Size = new Size(75, 20);
            this.DtpToDate.Value = DateTime.Today.Date <= SystemClass.General.gbldtCurrTODate.Date ? DateTime.Today : SystemClass.General.gbldtCurrTODate;
            this.gbDateRange.Text = "Period";
            this.gbDateRange.Location = new Point(this.gbBase.Left + 6, this.gbBase.Top);
            this.gbDateRange.Size = new Size(225, 45);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.DtpFromDate);
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.DtpToDate);

            // The form's preview moves from the report area onto the first tab.
            this.gbBase.Controls.Remove(this.c1PPCtrlVatForms);
            this.tpVatForm.Controls.Add(this.c1PPCtrlVatForms);
            this.c1PPCtrlTaxTypes.Name = "c1PPCtrlTaxTypes";
            this.c1PPCtrlTaxTypes.Dock = DockStyle.Fill;
            this.c1PPCtrlTaxTypes.NavigationPanelVisible = false;
            this.c1PPCtrlTaxTypes.Document = this.c1PrintDocument2;
            this.tpTaxTypes.Controls.Add(this.c1PPCtrlTaxTypes);
            this.tabTaxType.TabPages.Add(this.tpVatForm);
            this.tabTaxType.TabPages.Add(this.tpTaxTypes);
            this.tabTaxType.Location = new Point(this.gbBase.Left, this.gbBase.Top + 50);
            this.tabTaxType.Size = new Size(this.gbBase.Width, this.gbBase.Height - 50);
            this.tabTaxType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            this.Controls.Add(this.gbDateRange);
            this.Controls.Add(this.tabTaxType);
            this.Controls.SetChildIndex(this.gbDateRange, 0);
            this.Controls.SetChildIndex(this.tabTaxType, 0);
        }

        /// <summary>
        /// The period is picked in the date group on the form, so the ribbon's date group and
        /// the Tax Detail button (the tax types have their own tab) are hidden.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.rgbDateRange.Visible = false;
            this.tsbTaxDetail.Visible = false;
            this.DtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.DtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            if (GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Date > GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Date)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("NtGrethen", "FromDate", "ToDate", "Invalid Date Range");
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            PostPrintData();
        }

        /// <summary>
        /// Builds the pages from what ViewData fetched and shows them (ShowPreview).
        /// </summary>
        public virtual void PostPrintData()
        {
        }

        /// <summary>
        /// The form's objects go to the first tab, the tax types to the second.
        /// </summary>
        public new void ShowPreview(RenderObject[] ReportObjects, RenderObject[] TaxObjects)
        {
            base.ShowPreview(ReportObjects, TaxObjects);
            c1PrintDocument2.Body.Children.Clear();
            if (TaxObjects != null)
            {
                foreach (RenderObject ro in TaxObjects)
                {
                    if (ro != null)
                    {
                        c1PrintDocument2.Body.Children.Add(ro.Clone());
                    }
                }
            }
            if (!c1PrintDocument2.IsGenerating)
                c1PrintDocument2.Generate();
            c1PPCtrlTaxTypes.Document = c1PrintDocument2;
            tabTaxType.SelectedTab = tpVatForm;
        }
    }
}
