namespace ReportDesigner
{
    // The designer's constructors as the menu opens it (frmMainPage nodes 711 and 713).
    public partial class frmReportDesigner
    {
        /// <summary>
        /// Barcode label mode: the product attribute columns are the variable list and the recent
        /// report list is not shown (frmReportDesigner_Load).
        /// </summary>
        public bool IsBarcode;

        public frmReportDesigner() : this(false)
        {
        }

        public frmReportDesigner(bool IsBarcode)
        {
            InitializeComponent();
            CreateFormatControls();
            this.IsBarcode = IsBarcode;
        }
    }
}
