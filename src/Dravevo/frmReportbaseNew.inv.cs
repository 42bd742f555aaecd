namespace Dravevo
{
    public partial class frmReportbaseNew
    {
        /// <summary>
        /// The product filter button of the report screens that pick products through
        /// btnProductFilterHost (a screen places it in its ribbon, or takes the one its ribbon
        /// holds); the base's own Product button (btnProduct) keeps its own filter.
        /// </summary>
        public Dravevo.Custom_Controls.btnProductFilterHost btnProductFilter = new Dravevo.Custom_Controls.btnProductFilterHost("btnProductFilter", "Product", false);
    }
}
