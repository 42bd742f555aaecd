using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// File types a scheduled report is attached as, as the report base writes them: HTM, PDF, RTF, XLS, TXT and XML.
    /// </summary>
    public class cboAttachType : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboAttachType()
        {
            InitializeComponent();
        }

        public cboAttachType(int x, int y, int width, int height, string Name, int TabIndex)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, true);
        }

        /// <summary>
        /// Items are "text;code" pairs: the text is shown, the code is the value.
        /// </summary>
        public override void SetDropDown()
        {
            this.DataMode = DataModeEnum.AddItem;
            this.ClearItems();
            this.AddItem("HTML;HTM");
            this.AddItem("PDF;PDF");
            this.AddItem("RTF;RTF");
            this.AddItem("Excel;XLS");
            this.AddItem("Text;TXT");
            this.AddItem("XML;XML");
            this.SelectedValueIsInt = false;
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
            AfterSetDropDown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
