namespace GeneralClass
{
    /// <summary>
    /// Names the report screens show or pass on by the name of the member (ToString): tab and
    /// form captions ...
    /// </summary>
    public enum enumForms
    {
        Area,
        Station,
        View,
        Report,
        Month,
        Year,
        PaySlip,
    }

    /// <summary>
    /// ... the transaction aliases a report's series list is filtered on ...
    /// </summary>
    public enum enumEntity
    {
        SINV,
        SCRN,
        PYMT,
    }

    /// <summary>
    /// ... a ribbon group's caption ...
    /// </summary>
    public enum enumFormHeader
    {
        Analysis,
    }

    /// <summary>
    /// ... and the keys of the messages they show (GlobalError.Show).
    /// </summary>
    public enum enumCommonReport
    {
        PrintData,
    }

    public enum enumCommonValidation
    {
        Empty,
    }

    public enum enumCommonError
    {
        NtConReqField,
    }
}
