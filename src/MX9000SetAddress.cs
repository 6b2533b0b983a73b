/*
 * Numbers the MX9000 settings used for set requests, with the same block starts as
 * MX9000GetAddress so each shared setting keeps one number on both sides. Live rate, total and
 * ratio values (11 to 16 and 23 to 25) have no entry here.
 */
namespace DrasaNex
{
    /// <summary>
    /// ENUMS FOR SETTING VALUES ON MX9000
    /// </summary>
    public
    enum MX9000SetAddress
    {
      SerialNumber = 1, ModelNumber,OptionBoardNumber, AnalogActive,

      /// <summary>
      /// Starting at 17 leaves 5 to 16 unnamed; kFactorRate2 becomes 18.
      /// </summary>
      kFactorRate = 17, kFactorRate2,
      GateTime_Rate = 21, GateTime2_Rate2,


      //SELECTED UNITS - the enums match below - FORGIVE ME!
      RateUnitsSelectedString = 26, RateUnitsSelectedString2, TimeUnitsSelectedString, TimeUnitsSelectedString2, TotalUnitsSelectedString, TotalUnitsSelectedString2,

      ActivateQuadrature = 33, DecimalPlaces, 
      
      //LED DISPLAY COLORATION SETTINGS
      ScreenColor, WarningColor, AlarmColor,CustomRateUnitValue = 38,

      //LIMIT ENUMS
      Limit1Type = 50, Limit1FrequencyOutputMainType, Limit1RateValue, Limit1Margin, Limit1TotalValue, Limit1GrandTotalValue, Limit1CycleVolumeTypeOutput,
      /// <summary>
      /// Counting from Limit1Type = 50 makes Limit2Type 57 and, on the target line, TargetNumber 64
      /// through AlarmBA 70.
      /// </summary>
      Limit2Type, Limit2FrequencyOutputMainType, Limit2RateValue, Limit2Margin, Limit2TotalValue,Limit2GrandTotalValue,Limit2CycleVolumeTypeOutput,

      //TARGET TOTALIZER RATIO OUTPUT ENUMS
      TargetNumber, IdealAB, WarningAB, AlarmAB, IdealBA, WarningBA, AlarmBA,

      //ANALOG OUTPUT ENUMS
      AnalogOutPutMode = 101,FixedMaOutput, MinFlowRate, MinFlowrateMaOutput, MaxFlowRate, MaxFlowrateMaOutput, MinFlowRate2, MinFlowrateMaOutput2,
      MaxFlowRate2, MaxFlowrateMaOutput2, TotalMilliAmps, MaxTotal_AnalogTotal, MaxTotalMa_AnalogTotal, TotalMilliAmps2, MaxTotal_AnalogTotal2,
      MaxTotalMa_AnalogTotal2, GrandTotalMilliAmps, MaxTotal_AnalogGrandTotal, MaxTotalMa_AnalogGrandTotal, GrandTotalMilliAmps2, MaxTotal_AnalogGrandTotal2,
      MaxTotalMa_AnalogGrandTotal2, MinRatio, MinRatioABMaOutput, MaxRatio, MaxRatioABMaOutput, MinRatio2, MinRatioBAMaOutput, MaxRatio2, MaxRatioBAMaOutput,

      /// <summary>
      /// The calibration block that follows runs 161 to 166; USBTableSize at 166 is the only number
      /// here with no member in MX9000GetAddress.
      /// </summary>
      LinearizerActive = 160,

      //MASTERCAL ENUMS
      USBTableIndex, USBFrequency, USBkFactor, USBClearTableAfterIndex, USBClearTable, USBTableSize

    };
}
