namespace Serial_Port_Adapter_Toolbox
{
    /// <summary>
    /// One remote peer of the Client tab (AT*ADRDRP / AT*ADWDRP). A value type, so the slots of
    /// a new array can be filled field by field.
    /// </summary>
    public struct RemotePeer
    {
        public string bdAddress;
        public string connectScheme;
        public string updateOnIncoming;
        public string name;
    }

    /// <summary>
    /// One I2C event of the I2C tab (AT*AMRIE): the event bytes and their count, -1 when unread.
    /// </summary>
    public struct I2cEvent
    {
        public byte[] evt;
        public int evtLen;
    }

    /// <summary>
    /// The link to the module: a COM port or a TCP connection.
    /// </summary>
    public enum SerialTypes
    {
        COM,
        TCP
    }

    public delegate void OnReadCompleteDelegate(byte[] bytes);
    public delegate void OnSerialErrorDelegate(string message);
}
