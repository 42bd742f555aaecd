namespace ErrorClass
{
    /// <summary>
    /// The namespace the parts import beside SystemClass (using ErrorClass; GL = ErrorClass.MessageClass).
    /// The messages themselves are shown through SystemClass.GlobalError; no member of this class is called.
    /// </summary>
    public static class MessageClass
    {
    }
}
