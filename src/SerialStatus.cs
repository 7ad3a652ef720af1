namespace PELDAVIA
{
    /// <summary>
    /// State of a command sent over the serial link.
    /// </summary>
    internal enum SerialStatus
    {
        Processing,
        Success,
        Error,
        TimeOut,
        Cancel
    }
}
