namespace DrasaNex
{
    /// <summary>
    /// LEGACY DUMP FOR CHECK IN OPERATIONS-ONLY IN MX9000 SERIAL MODE!
    /// </summary>
    public
    enum MX9000PollingValueNames
    {    
        /// <summary>
        /// Values are array slots from 0; MAX is the slot count, 23, and must stay last.
        /// </summary>
        RateA, RateB, TotalA, TotalB, GrandTotalA, GrandTotalB, KFactorA, KFactorB, GateTimeA, GateTimeB, RateUnitsA, RateUnitsB, TimeBaseA, TimeBaseB, 
        TotalUnitsA, TotalUnitsB, LCDColor, Limit1Color, Limit2Color, Limit1Status, Limit2Status, DecimalPlaces, SerialNumber, MAX
    }
}
