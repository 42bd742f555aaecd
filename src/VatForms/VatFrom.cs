using System;
using System.Windows.Forms;

namespace VatForms
{
    /// <summary>
    /// The window GenerateVatForm.ShowVatForm opens for a caller outside the program: it shows
    /// the VAT form whose class is named ReportName (Dravevo.VATForms.*) inside itself, for the
    /// period DateFrom to DateUpto, under the title ReportTitle.
    /// </summary>
    public class VatFrom : Form
    {
        public readonly string pComp;
        public readonly string ReportName;
        public readonly bool InclTax;
        public readonly bool InclFreeTax;
        public readonly string TinFlag;
        public readonly DateTime DateFrom;
        public readonly DateTime DateUpto;
        public readonly string DataPath;
        public readonly DateTime FYFromDate;
        public readonly DateTime FYToDate;

        public VatFrom(string pComp, string ReportName, bool InclTax, bool InclFreeTax, string TinFlag, DateTime DateFrom, DateTime DateUpto, string Path, DateTime FYFromDate, DateTime FYToDate, string ReportTitle)
        {
            this.pComp = pComp;
            this.ReportName = ReportName;
            this.InclTax = InclTax;
            this.InclFreeTax = InclFreeTax;
            this.TinFlag = TinFlag;
            this.DateFrom = DateFrom;
            this.DateUpto = DateUpto;
            this.DataPath = Path;
            this.FYFromDate = FYFromDate;
            this.FYToDate = FYToDate;
            this.Text = ReportTitle;
            this.Size = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.VatFrom_Load);
        }

        /// <summary>
        /// The VAT form class of that name, or null when there is none.
        /// </summary>
        public static Type FindVatForm(string ReportName)
        {
            foreach (Type t in typeof(VatFrom).Assembly.GetTypes())
            {
                if (t.Name == ReportName && typeof(Dravevo.VATForms.BaseVATFormNew).IsAssignableFrom(t) && !t.IsAbstract)
                {
                    return t;
                }
            }
            return null;
        }

        private void VatFrom_Load(object sender, EventArgs e)
        {
            Type tForm = FindVatForm(ReportName);
            Dravevo.VATForms.BaseVATFormNew frmVat = (Dravevo.VATForms.BaseVATFormNew)Activator.CreateInstance(tForm);
            frmVat.TopLevel = false;
            frmVat.FormBorderStyle = FormBorderStyle.None;
            frmVat.Dock = DockStyle.Fill;
            this.Controls.Add(frmVat);
            frmVat.Show();
            // The form sets its own default period while it loads, so the caller's period is put
            // in after it has been shown.
            frmVat.dtpFromDate.Value = DateFrom;
            frmVat.dtpToDate.Value = DateUpto;
        }
    }
}
