namespace DrasaNex
{
    /// <summary>
    /// MX9000 SERIAL MODE COMMAND HANDLER ENUM
    /// </summary>
    public
    enum SerialCommand
    {
        //STANDARD SERIAL MODE
        NONE, ABORT, REBOOT, LIST, CHECKIN_INTERVAL, INFO, DISPLAY_VALUES,

        //MX9000 ADDITIONS
        MX_SET, MX_GET, MX_VERSION,

        /// <summary>
        /// FI commands share this enum with the MX commands, so order sets their numeric values;
        /// FI_SET is 10.
        /// </summary>
        FI_SET, FI_GET, FI_SETLT, FI_GETLT, FI_FW_LOAD
    }
}
