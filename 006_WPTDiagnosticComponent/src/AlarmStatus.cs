namespace IXROTIX.Fatwire.DL.ValueObject
{
    /// <summary>
    /// The outcome of analysing a forward channel reading, stored as the reading's process status.
    /// </summary>
    public enum AlarmStatus
    {
        Normal = 2400,
        Alarm = 2410
    }
}
