namespace wsTrekkerWinServices
{
    /// <summary>
    /// The service of the product-wise report screen (Dravevo.Reports.ProductWiseReport), which
    /// fetches through the wsReports calls every report shares.
    /// </summary>
    class wsProductWiseReport : wsReports
    {
    }
}
