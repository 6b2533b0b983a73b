/*
 * Assigns the register numbers used for MX9000 get requests in blocks starting at explicit values
 * (1, 11, 21, 33, 50, 101, 160), each unvalued member taking the previous value plus one. Settings
 * shared with MX9000SetAddress land on the same numbers, so casting between the two enums keeps a
 * shared setting's number.
 */
namespace DrasaNex
{
    /// <summary>
    /// MX9000 ADDRESS ENUMS FOR SERIAL MODE GETS
    /// </summary>
    public
    enum MX9000GetAddress
    {
        SerialNumber = 1, 
        ModelNumber, 
        OptionBoardNumber, 
        AnalogActive,

        /// <summary>
        /// Rate, total and grand total run as channel pairs from 11 to 16, and MX9000SetAddress has
        /// no members at those numbers.
        /// </summary>
        RateVal = 11, 
        RateVal2, 

        TotalVal, 
        TotalVal2, 

        GrandTotalVal, 
        GrandTotalVal2,

        /// <summary>
        /// KFactor and KFactor2 land on 17 and 18, the same numbers as kFactorRate and kFactorRate2
        /// on the set side.
        /// </summary>
        KFactor, 
        KFactor2,

        GateTime_Rate = 21,
        GateTime2_Rate2,
                
        RatioAB, 
        /// <summary>
        /// The explicit 24 equals what counting from 21 already gives, so it pins RatioBA without
        /// shifting anything; GateTime_AnalogOutput then becomes 25.
        /// </summary>
        RatioBA = 24, 

        GateTime_AnalogOutput,

        //SELECTED UNITS - the enums match below - FORGIVE ME!
        RateUnitsSelectedString, 
        RateUnitsSelectedString2,
        TimeUnitsSelectedString,
        TimeUnitsSelectedString2,
        TotalUnitsSelectedString,
        TotalUnitsSelectedString2,

        /// <summary>
        /// Counting after TotalUnitsSelectedString2 stops at 31, so 32 has no name here.
        /// </summary>
        ActivateQuadratureTF = 33,
        DecimalPlaces, 

        //LED DISPLAY COLORATION SETTINGS
        ScreenColor, 
        WarningColor, 
        AlarmColor,
        CustomRateUnitValue = 38,

        //LIMIT ENUMS
        Limit1Type = 50,
        Limit1FrequencyOutputMainType, 
        Limit1RateValue, 
        Limit1Margin, 
        Limit1TotalValue, 
        Limit1GrandTotalValue, 
        Limit1CycleVolumeTypeOutput,

        Limit2Type, 
        Limit2FrequencyOutputMainType, 
        Limit2RateValue, 
        Limit2Margin, 
        Limit2TotalValue,
        Limit2GrandTotalValue,
        Limit2CycleVolumeTypeOutput,

        //TARGET TOTALIZER RATIO OUTPUT ENUMS
        TargetNumber, 
        IdealAB, 
        WarningAB, 
        AlarmAB, 
        IdealBA, 
        WarningBA, 
        AlarmBA,

        //ANALOG OUTPUT ENUMS
        AnalogOutPutMode = 101,
        FixedMaOutput,
        MinFlowRate, 
               
        MinFlowrateMaOutput, 
        MaxFlowRate, 
        MaxFlowrateMaOutput, 
        MinFlowRate2, 
        MinFlowrateMaOutput2, 
        MaxFlowRate2, 
        MaxFlowrateMaOutput2, 
        TotalMilliAmps, 
        MaxTotal_AnalogTotal, 
        MaxTotalMa_AnalogTotal, 
        TotalMilliAmps2, 
        MaxTotal_AnalogTotal2, 
        MaxTotalMa_AnalogTotal2, 
        GrandTotalMilliAmps, 
        MaxTotal_AnalogGrandTotal, 
        MaxTotalMa_AnalogGrandTotal, 
        GrandTotalMilliAmps2, 
        MaxTotal_AnalogGrandTotal2, 
        MaxTotalMa_AnalogGrandTotal2, 
        MinRatio, 
        MinRatioABMaOutput, 
        MaxRatio, 
        MaxRatioABMaOutput, 
        MinRatio2, 
        MinRatioBAMaOutput, 
        MaxRatio2,
        MaxRatioBAMaOutput,

        LinearizerActive = 160,

        //MASTERCAL ENUMS
        USBTableIndex, 
        USBFrequency, 
        USBkFactor, 
        USBClearTableAfterIndex, 
        USBClearTable

    };
}
