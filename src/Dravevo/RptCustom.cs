namespace Dravevo
{
    // The report layout holders frmReportbaseNew declares (rpt, rptCustom, rptCustomDataNew,
    // RptCustomControl, StrReportColumn, DefReportLayout, DefNewReportLayout); nothing reads or
    // fills them, so they carry no members.
    public class Rpt
    {
    }

    public class RptCustom
    {
    }

    public class RptCustomNew
    {
    }

    public class CustomControl
    {
    }

    public class StoreReportColumn
    {
    }

    public class DefinedReportLayout
    {
    }

    public class ReportNewDefinitionLayout
    {
    }
}
