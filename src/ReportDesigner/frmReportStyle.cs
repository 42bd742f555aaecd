/*
 * Lets the user pick one font, text colour and fill colour on a sample label and, on OK, copies
 * them onto every field of the designer's report. Designer must be set before the form loads: Load
 * reads the report's font and the first field's colours into the sample, and the Font, Text Color
 * and Fill Color buttons each change only the sample. OK records an undo state, writes the
 * sample's values into each field and refreshes the designer; Cancel changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// A style for the whole report: the font and the text and back colours that OK gives every
    /// field of the designer's report.
    /// </summary>
    public partial class frmReportStyle : Form
    {
        /// <summary>
        /// The designer whose report takes the style.
        /// </summary>
        public C1.Win.C1ReportDesigner.C1ReportDesigner Designer;
        private frmReportDesigner owner;

        public frmReportStyle(frmReportDesigner owner)
        {
            InitializeComponent();
            this.owner = owner;
        }

        private void frmReportStyle_Load(object sender, EventArgs e)
        {
            // With no designer or report, the sample keeps its default font and white background.
            if (Designer != null && Designer.Report != null)
            {
                FontHolderToSample(Designer.Report.Font);
                // Only the first field's colours are shown, because the loop leaves after one
                // pass; with no fields, the sample keeps its default colours. A transparent fill
                // is shown as white, so if the first field is transparent, OK gives every field a
                // white fill unless another fill colour is chosen.
                foreach (Field field in Designer.Report.Fields)
                {
                    this.lblSample.ForeColor = field.ForeColor;
                    this.lblSample.BackColor = field.BackColor == Color.Transparent ? Color.White : field.BackColor;
                    break;
                }
            }
        }

        private void FontHolderToSample(C1.C1Report.Util.FontHolder font)
        {
            // Combines the three flags, so bold and italic give Bold | Italic, and none set gives
            // Regular (0).
            FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0) | (font.Underline ? FontStyle.Underline : 0);
            this.lblSample.Font = new Font(font.Name, font.Size, style);
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dlg = new FontDialog())
            {
                // The dialog starts from the sample's current font, so cancelling it leaves the
                // sample unchanged.
                dlg.Font = this.lblSample.Font;
                if (dlg.ShowDialog(this) == DialogResult.OK) this.lblSample.Font = dlg.Font;
            }
        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = this.lblSample.ForeColor;
                if (dlg.ShowDialog(this) == DialogResult.OK) this.lblSample.ForeColor = dlg.Color;
            }
        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = this.lblSample.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK) this.lblSample.BackColor = dlg.Color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Designer != null && Designer.Report != null)
            {
                // The state is saved before any field changes, so a single undo restores the fonts
                // and colours of all fields.
                Designer.UndoStack.SaveState();
                Font font = this.lblSample.Font;
                foreach (Field field in Designer.Report.Fields)
                {
                    field.Font.Name = font.Name;
                    field.Font.Size = font.Size;
                    field.Font.Bold = font.Bold;
                    field.Font.Italic = font.Italic;
                    field.Font.Underline = font.Underline;
                    field.ForeColor = this.lblSample.ForeColor;
                    field.BackColor = this.lblSample.BackColor;
                }
                Designer.Refresh();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblSample = new System.Windows.Forms.Label();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSample
            // 
            this.lblSample.BackColor = System.Drawing.Color.White;
            this.lblSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSample.Location = new System.Drawing.Point(12, 12);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(260, 60);
            this.lblSample.Text = "AaBbYyZz";
            this.lblSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(12, 82);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(80, 23);
            this.btnFont.TabIndex = 0;
            this.btnFont.Text = "Font...";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnForeColor
            // 
            this.btnForeColor.Location = new System.Drawing.Point(102, 82);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(80, 23);
            this.btnForeColor.TabIndex = 1;
            this.btnForeColor.Text = "Text Color...";
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.Location = new System.Drawing.Point(192, 82);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(80, 23);
            this.btnBackColor.TabIndex = 2;
            this.btnBackColor.Text = "Fill Color...";
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportStyle
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 153);
            this.Controls.Add(this.lblSample);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnForeColor);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportStyle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Style";
            this.Load += new System.EventHandler(this.frmReportStyle_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnForeColor;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
