namespace SystemClass
{
    /// <summary>
    /// Keys of the message table (PKMsgKey of GlobalError.gbldsMsgDtl), for GlobalError.GetMessage.
    /// </summary>
    public static class EnumMessages
    {
        public const string BseParameter = "BseParameter";
        public const string Description = "Description";
        public const string DiscPerOne = "DiscPerOne";
        public const string DtFrm = "DtFrm";
        public const string DtFrmGrTo = "DtFrmGrTo";
        public const string DtUpTo = "DtUpTo";
        public const string Empty = "Empty";
        public const string EntryDt = "EntryDt";
        public const string MonthAmt = "MonthAmt";
        public const string MonthEmp = "MonthEmp";
        public const string ProbInDupChk = "ProbInDupChk";
        public const string ProbInGenNwLot = "ProbInGenNwLot";
        public const string TotAmt = "TotAmt";
        public const string TypeEmp = "TypeEmp";
        public const string Unique = "Unique";
        public const string ZeroQty = "ZeroQty";
    }

    /// <summary>
    /// Message keys that GlobalError.ErrorHandling shows with the caller's own text.
    /// </summary>
    public static class EnumErrorSource
    {
        public const string Exception = "Exception";
    }

    /// <summary>
    /// Field names that the messages name (the strMsg of "Empty" and "Unique").
    /// </summary>
    public static class EnumGeneralities
    {
        public const string Designation = "Designation";
        public const string Name = "Name";
    }
}
