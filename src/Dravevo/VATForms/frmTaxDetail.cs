/*
 * Shows a two-part tax detail in a print preview. The caller passes an array of render objects:
 * the first is styled as an underlined dark-red heading and the second as grey body text. Copies
 * of both are added to a cleared document, which is then generated and handed to the preview
 * control. If the first slot is null, an error message is shown and the form closes. Pressing
 * Escape also closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using C1.C1Preview;

namespace Dravevo.VATForms
{
    public partial class frmTaxDetail : ZenroLor.BrironexForm
    {
        public frmTaxDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves this as two null slots, so loading the form then
        /// takes the error path.
        /// </summary>
        RenderObject[] TxArr = new RenderObject[2];
        public frmTaxDetail(RenderObject[] TxArr)
        {
            InitializeComponent();
            this.TxArr = TxArr;
        }

        private void frmTaxDetail_Load(System.Object sender, System.EventArgs e)
        {
            // page settings
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.5F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.5F;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.5F;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.5F;

            RenderObject TextObj = new RenderText();
            RenderObject ReportObj = new RenderTable();

            c1PPCtrlTaxTypes.PreviewPane.BackColor = System.Drawing.SystemColors.InactiveCaptionText;

            // create new document 
            c1PrintDocument1.Body.Children.Clear();

            c1PrintDocument1.Style.FontName = "Times New Roman";
            
            if (TxArr[0] != null)
            {
                // These styles are set on the caller's own objects before cloning, so the
                // originals passed in are changed too.
                TxArr[0].Style.FontUnderline = true;
                TxArr[0].Style.TextColor = System.Drawing.Color.FromArgb(168, 0, 0);
                TxArr[1].Style.TextColor = System.Drawing.Color.FromArgb(102, 95, 89);

                TextObj = TxArr[0].Clone();
                c1PrintDocument1.Body.Children.Add(TextObj);

                ReportObj = TxArr[1].Clone();
                c1PrintDocument1.Body.Children.Add(ReportObj);

                // Generation is skipped if the document is already being generated. The document
                // is assigned to the control either way.
                if (!c1PrintDocument1.IsGenerating)
                    c1PrintDocument1.Generate();
                c1PPCtrlTaxTypes.Document = c1PrintDocument1;

            }
            else
            {
                SystemClass.GlobalError.Show("GenSeeTaxDtl");

                this.Close();
            }
        }
        
        private void frmTaxDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
