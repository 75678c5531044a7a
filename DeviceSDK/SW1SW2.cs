namespace DeviceSDK
{
    /// <summary>
    /// Status words a reader returns in a response; success is the same 0 that Device checks.
    /// </summary>
    public enum SW1SW2
    {
        ICC_SUCCESS = DeviceException.S_OK,
        ERROR_PROTOCOL = DeviceException.ERRCODE_PROTOCOL_RSP
    }
}
