namespace DrasaNex
{
    /// <summary>
    /// apex transformance channel output type
    /// </summary>
    public
    enum output_scale
    {
        /// <summary>
        /// Values start at 0 and must keep this order as stored device codes.
        /// </summary>
        VOLTS_0_5 = 0, VOLTS_1_5, VOLTS_0_10, VOLTS_2_10, MAMPS_4_20

    };

    /// <summary>
    /// apex transformance volume base
    /// </summary>
    public
    enum volume_base
    {
        /// <summary>
        /// PULSES is 0, so unit codes count from zero in this order.
        /// </summary>
        PULSES = 0, OZ, GALLONS, BBL, CC, CUBIC_METERS, ML, LITERS
    };

    /// <summary>
    /// apex transformance time base
    /// </summary>
    public
    enum time_base
    {
        /// <summary>
        /// Numeric order runs from the shortest period to the longest, SECONDS being 0.
        /// </summary>
        SECONDS = 0, MINUTES, HOURS, DAYS

    };

    /// <summary>
    /// apex transformance filter sensitivity
    /// </summary>
    public
    enum filter_sensitivity
    {
        /// <summary>
        /// OFF is 0, so a zero value means filtering is disabled.
        /// </summary>
        OFF = 0, LOW, MEDIUM, HIGH

    }
}
