namespace ReportDesigner
{
    // The designer's constructors: the main menu opens it plain (report layouts) or, with the
    // menu row's parameter true, as the barcode label designer (IsBarcode: the attribute
    // variables and the "Print Barcode" settings, no recent files).
    public partial class frmReportDesigner : C1.Win.C1Ribbon.C1RibbonForm
    {
        public bool IsBarcode;

        public frmReportDesigner()
        {
            InitializeComponent();
        }

        public frmReportDesigner(bool IsBarcode)
            : this()
        {
            this.IsBarcode = IsBarcode;
        }
    }
}
