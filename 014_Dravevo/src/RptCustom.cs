namespace Dravevo
{
    // The report layout holders frmReportbaseNew declares (rpt, rptCustom, rptCustomDataNew,
    // RptCustomControl); nothing reads or fills them, so they carry no members.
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
}
