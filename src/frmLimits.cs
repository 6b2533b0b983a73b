/*
 * Shows and edits two limit settings on a device that the parent form talks to. The constructor
 * asks the parent for the unit labels, the model number and each limit's current type and
 * sub-type. It then hands each group box's controls to one LimitLogic helper. When the window is
 * shown, both views are refreshed and the numeric values are fetched for whichever type each limit
 * holds. The Set button writes the values and the type settings back and closes the window.
 * Closing always unlocks the parent's buttons, asks the parent to refresh its limit type and
 * removes this form from the parent's FormList.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace DrasaNex
{
    public partial class frmLimits : Form
    {
        // Parent Form
        private frmMX9000 parentForm;    // For communicating with the parent form

        /// <summary>
        /// Used in two ways. It is passed to both LimitLogic helpers, and it is the strict upper
        /// bound when device values are loaded. A value equal to or above it is not loaded, and the
        /// control keeps its current value.
        /// </summary>
        public decimal LIMIT_MAX_VALUE = 9999999.99M;

        // For processing the automatic enabling of dropdown boxes and their null values
        //  and making sure they can't conflict with the other's values / check range
        LimitLogic LimitOne, LimitTwo;

        /// <summary>
        /// The parent must be stored before InitializeComponent and before any query, because each
        /// query goes through it. Every sendGetCommand returns whether it succeeded and puts its
        /// reply in parentForm.getData at the index of its own address. Any failed step leaves its
        /// string at "" or its number at 0 and the constructor continues.
        /// </summary>
        public frmLimits(SerialPort serialPort, frmMX9000 parent)
        {
            parentForm = parent;

            InitializeComponent();

            // Getting rate and total labels
            string RateOneLabelString = "", TotalOneLabelString = "", RateTwoLabelString = "", TotalTwoLabelString = "";

            // RateUnits and TimeUnits are reused for channel A and then for channel B, so only the
            // most recent successful parse is held in them.
            int RateUnits, TimeUnits, modelIndex;
            // A value of 0 is what each limit starts with when its type or sub-type query fails.
            int limitOneSelection = 0, limitOneTypeSelection = 0;
            int limitTwoSelection = 0, limitTwoTypeSelection = 0;

            // Fetching Units
            if (parentForm.sendGetCommand(MX9000GetAddress.RateUnitsSelectedString) && parentForm.sendGetCommand(MX9000GetAddress.TimeUnitsSelectedString))
            {
                // Each get command fills the slot of its own address in parentForm.getData.
                if (int.TryParse(parentForm.getData[(int)MX9000GetAddress.RateUnitsSelectedString], out RateUnits) && int.TryParse(parentForm.getData[(int)MX9000GetAddress.TimeUnitsSelectedString], out TimeUnits))
                {
                    // Taking the strings and turning them into words
                    RateOneLabelString = parentForm.getRateString(RateUnits, TimeUnits);
                }
            }

            // Channel B is handled the same way as A. If either query or either parse fails,
            // RateTwoLabelString stays "".
            if (parentForm.sendGetCommand(MX9000GetAddress.RateUnitsSelectedString2) && parentForm.sendGetCommand(MX9000GetAddress.TimeUnitsSelectedString2))
            {
                if (int.TryParse(parentForm.getData[(int)MX9000GetAddress.RateUnitsSelectedString2], out RateUnits) && int.TryParse(parentForm.getData[(int)MX9000GetAddress.TimeUnitsSelectedString2], out TimeUnits))
                {
                    // Taking the strings and turning them into words
                    RateTwoLabelString = parentForm.getRateString(RateUnits, TimeUnits);
                }
            }

            // Total A
            if (parentForm.sendGetCommand(MX9000GetAddress.TotalUnitsSelectedString))
            {
                // The total unit text is used exactly as received, with no parsing, unlike the
                // rate units, which are numbers turned into words by the parent.
                TotalOneLabelString = parentForm.getData[(int)MX9000GetAddress.TotalUnitsSelectedString];
            }
            // Total B
            if (parentForm.sendGetCommand(MX9000GetAddress.TotalUnitsSelectedString2))
            {
                TotalTwoLabelString = parentForm.getData[(int)MX9000GetAddress.TotalUnitsSelectedString2];
            }

            // Setting dropdown length
            if (parentForm.sendGetCommand(MX9000GetAddress.ModelNumber))
            {

                // If the model query or its parse fails, the designer's six-item lists stay in
                // place, because the Clear calls below are only reached on success.
                if (int.TryParse(parentForm.getData[(int)MX9000GetAddress.ModelNumber], out modelIndex))
                {

                    // Each shorter list is a prefix of the longer ones, so a given index names the
                    // same entry on every model. The only difference between models is how many
                    // entries are offered.
                    string[] dropdownSettingsDefault = { "Rate A", "Total A", "Grand Total A" };
                    string[] dropdownSettingsSecond = { "Rate A", "Total A", "Grand Total A", "Rate B", "Total B", "Grand Total B" };
                    string[] dropdownSettingsBest = { "Rate A", "Total A", "Grand Total A", "Rate B", "Total B", "Grand Total B", "Warning AB", "Alarm AB", "Warning BA", "Alarm BA" };

                    // Both lists are cleared before the switch. A model number other than 1, 2 or
                    // 3 therefore leaves both second dropdowns with no entries at all.
                    Limit1DropDown2.Items.Clear();
                    Limit2DropDown2.Items.Clear();

                    // Model 1 gets three entries, model 2 gets six and model 3 gets ten.
                    switch (modelIndex)
                    {
                        case 1:
                            Limit1DropDown2.Items.AddRange(dropdownSettingsDefault);
                            Limit2DropDown2.Items.AddRange(dropdownSettingsDefault);
                            break;
                        case 2:
                            Limit1DropDown2.Items.AddRange(dropdownSettingsSecond);
                            Limit2DropDown2.Items.AddRange(dropdownSettingsSecond);
                            break;
                        case 3:
                            Limit1DropDown2.Items.AddRange(dropdownSettingsBest);
                            Limit2DropDown2.Items.AddRange(dropdownSettingsBest);
                            break;
                    }

                }
            }

            // Getting Limit 1 dropdown menu selection
            if (parentForm.sendGetCommand(MX9000GetAddress.Limit1Type))
            {
                // The TryParse result is ignored. On a failed parse the out value is set to 0,
                // which matches the default used when the query itself fails.
                int.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1Type], out limitOneSelection);
            }
            if (parentForm.sendGetCommand(MX9000GetAddress.Limit1FrequencyOutputMainType))
            {
                int.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1FrequencyOutputMainType], out limitOneTypeSelection);
            }
            // Getting Limit 2 dropdown menu selection
            if (parentForm.sendGetCommand(MX9000GetAddress.Limit2Type))
            {
                int.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2Type], out limitTwoSelection);
            }
            if (parentForm.sendGetCommand(MX9000GetAddress.Limit2FrequencyOutputMainType))
            {
                int.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2FrequencyOutputMainType], out limitTwoTypeSelection);
            }

            // The helpers are built only after the second dropdowns have their final item lists.
            // They are given that limit's dropdowns, numeric boxes, labels, unit labels, the rate
            // and total unit strings, and the maximum value.
            LimitOne = new LimitLogic(Limit1DropDown1, Limit1DropDown2, Limit1_Num1, Limit1_Num2, Limit1Label1, Limit1Label2, Limit1_Num1Unit, Limit1_Num2Unit, RateOneLabelString, TotalOneLabelString, LIMIT_MAX_VALUE);
            LimitTwo = new LimitLogic(Limit2DropDown1, Limit2DropDown2, Limit2_Num1, Limit2_Num2, Limit2Label1, Limit2Label2, Limit2_Num1Unit, Limit2_Num2Unit, RateTwoLabelString, TotalTwoLabelString, LIMIT_MAX_VALUE);

            // Setting Limit 1 dropdown values
            LimitOne.setLimitType(limitOneSelection, limitOneTypeSelection);
            // The type and sub-type read from the device are applied first, and then updateView
            // refreshes what is visible. The same order is used for both limits.
            LimitTwo.setLimitType(limitTwoSelection, limitTwoTypeSelection);

            // Setting Limit dropdown 2 values
            LimitOne.updateView();
            // The Shown handler calls updateView again before it loads any values.
            LimitTwo.updateView();
        }

        /// <summary>
        /// A first dropdown whose Text is still the designer's "--" placeholder is skipped. That
        /// limit sends nothing at all, not even its type or sub-type.
        /// </summary>
        private void setChangedValues()
        {
            if(Limit1DropDown1.Text != "--")
                SetLimit1Values();
            if (Limit2DropDown1.Text != "--")
                SetLimit2Values();
        }

        /// <summary>
        /// Fetches the stored values for whichever type LimitOne currently holds. Off fetches
        /// nothing, and every other type fills Num1, with Rate also filling Num2. A reply that
        /// fails to parse turns the box red. A reply at or above LIMIT_MAX_VALUE is dropped without
        /// any mark, so the box keeps its designer value.
        /// </summary>
        private void GetLimit1Values()
        {
            LimitLogic.LimitType LimitOptions = LimitOne.getLimitType();
            decimal correctedValue;

            switch (LimitOptions)
            {
                case LimitLogic.LimitType.LimitOff:
                    break;
                case LimitLogic.LimitType.LimitCycleOutput:   // cycle vol
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit1CycleVolumeTypeOutput))
                    {
                        // InvariantCulture makes "12.5" parse with a dot on any system locale.
                        // NumberStyles.Number also accepts a sign and thousands separators.
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1CycleVolumeTypeOutput], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            // The comparison is strict, so a reply exactly equal to 9999999.99 is
                            // not loaded either.
                            if(correctedValue < LIMIT_MAX_VALUE)
                                Limit1_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit1_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
                // Rate is the only type with two numbers: the rate goes to Num1 and the margin
                // goes to Num2.
                case LimitLogic.LimitType.LimitRate:
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit1RateValue))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1RateValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit1_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit1_Num1.BackColor = Color.Red;
                        }
                    }
                    // The margin is fetched even when the rate query or parse failed, so either
                    // box can turn red on its own.
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit1Margin))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1Margin], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit1_Num2.Value = correctedValue;
                        }
                        else
                        {
                            Limit1_Num2.BackColor = Color.Red;
                        }
                    }
                    break;
                case LimitLogic.LimitType.LimitTotal:   // total
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit1TotalValue))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1TotalValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit1_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit1_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
                case LimitLogic.LimitType.LimitGrandTotal:   // gtotal
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit1GrandTotalValue))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit1GrandTotalValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit1_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit1_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
            }
        }

        // Sends the values and identifying values to the serial port
        private void SetLimit1Values()
        {
            // Reads the type and sub-type from LimitOne rather than from the controls directly.
            // These are the values that are sent.
            LimitLogic.LimitType LimitOptions = LimitOne.getLimitType();
            LimitLogic.LimitSubType LimitSubOptions = LimitOne.getLimitSubType();

            // The value or values for the chosen type go out first. Off sends no value, but the
            // sub-type and type are still sent after the switch.
            switch (LimitOptions)
            {
                case LimitLogic.LimitType.LimitOff:
                    break;
                case LimitLogic.LimitType.LimitCycleOutput:   // cycle vol
                    parentForm.sendSetCommand(MX9000SetAddress.Limit1CycleVolumeTypeOutput, Limit1_Num1.Value);
                    break;
                case LimitLogic.LimitType.LimitRate:
                    parentForm.sendSetCommand(MX9000SetAddress.Limit1RateValue, Limit1_Num1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.Limit1Margin, Limit1_Num2.Value);
                    break;
                case LimitLogic.LimitType.LimitTotal:   // total
                    parentForm.sendSetCommand(MX9000SetAddress.Limit1TotalValue, Limit1_Num1.Value);
                    break;
                case LimitLogic.LimitType.LimitGrandTotal:   // gtotal
                    parentForm.sendSetCommand(MX9000SetAddress.Limit1GrandTotalValue, Limit1_Num1.Value);
                    break;
            }

            // The enums are cast to int and those integers are what the device receives, so
            // changing an enum member's numeric value changes the data written. The sub-type is
            // sent before the type.
            parentForm.sendSetCommand(MX9000SetAddress.Limit1FrequencyOutputMainType, (int)LimitSubOptions);
            parentForm.sendSetCommand(MX9000SetAddress.Limit1Type, (int)LimitOptions);
        }

        /// <summary>
        /// Mirrors GetLimit1Values for the second group, using the Limit2 addresses, the LimitTwo
        /// helper and the Limit2 boxes, with the same red-on-parse-failure and upper-bound rules.
        /// </summary>
        private void GetLimit2Values()
        {
            LimitLogic.LimitType LimitOptions = LimitTwo.getLimitType();
            decimal correctedValue;

            switch (LimitOptions)
            {
                case LimitLogic.LimitType.LimitOff:  // off
                    break;
                case LimitLogic.LimitType.LimitCycleOutput:  // cycle vol
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit2CycleVolumeTypeOutput))
                    {
                        if(decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2CycleVolumeTypeOutput], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if(correctedValue < LIMIT_MAX_VALUE)
                                Limit2_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit2_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
                case LimitLogic.LimitType.LimitRate:   // rate
                    // The rate fills Num1 and the margin fills Num2. Each is fetched and checked
                    // independently.
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit2RateValue))
                    {                        
                        if(decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2RateValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit2_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit2_Num1.BackColor = Color.Red;
                        }
                    }
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit2Margin))
                    {
                       if(decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2Margin], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit2_Num2.Value = correctedValue;
                        }
                        else
                        {
                            Limit2_Num2.BackColor = Color.Red;
                        }
                    }
                    break;
                case LimitLogic.LimitType.LimitTotal:   // total
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit2TotalValue))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2TotalValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit2_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit2_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
                case LimitLogic.LimitType.LimitGrandTotal:   // gtotal
                    if (parentForm.sendGetCommand(MX9000GetAddress.Limit2GrandTotalValue))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.Limit2GrandTotalValue], NumberStyles.Number, CultureInfo.InvariantCulture, out correctedValue))
                        {
                            if (correctedValue < LIMIT_MAX_VALUE)
                                Limit2_Num1.Value = correctedValue;
                        }
                        else
                        {
                            Limit2_Num1.BackColor = Color.Red;
                        }
                    }
                    break;
            }
        }

        // Sends the values and identifying values to the serial port
        private void SetLimit2Values()
        {
            // Mirrors SetLimit1Values for the second group. Values are sent first, then the
            // sub-type, then the type.
            LimitLogic.LimitType LimitOptions = LimitTwo.getLimitType();
            LimitLogic.LimitSubType LimitSubOptions = LimitTwo.getLimitSubType();

            switch (LimitOptions)
            {
                case LimitLogic.LimitType.LimitOff:  // off
                    break;
                case LimitLogic.LimitType.LimitCycleOutput:  // cycle vol
                    parentForm.sendSetCommand(MX9000SetAddress.Limit2CycleVolumeTypeOutput, Limit2_Num1.Value);
                    break;
                case LimitLogic.LimitType.LimitRate:   // rate
                    parentForm.sendSetCommand(MX9000SetAddress.Limit2RateValue, Limit2_Num1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.Limit2Margin, Limit2_Num2.Value);
                    break;
                case LimitLogic.LimitType.LimitTotal:   // total
                    parentForm.sendSetCommand(MX9000SetAddress.Limit2TotalValue, Limit2_Num1.Value);
                    break;
                case LimitLogic.LimitType.LimitGrandTotal:   // gtotal
                    parentForm.sendSetCommand(MX9000SetAddress.Limit2GrandTotalValue, Limit2_Num1.Value);
                    break;
            }

            // The sub-type and type are sent for every choice, including Off.
            parentForm.sendSetCommand(MX9000SetAddress.Limit2FrequencyOutputMainType, (int)LimitSubOptions);
            parentForm.sendSetCommand(MX9000SetAddress.Limit2Type, (int)LimitOptions);
        }

        /// <summary>
        /// Writes first, then closes. Close raises FormClosing, which does the unlock and cleanup
        /// with the parent.
        /// </summary>
        private void OkayButton_Click(object sender, EventArgs e)
        {
            // Only limits whose first dropdown has left the "--" placeholder are written.
            setChangedValues();
            Close();
        }

        /// <summary>
        /// Any change to either dropdown of a group is sent to that group's helper, which refreshes
        /// its view.
        /// </summary>
        private void Limit1DropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimitOne.updateView();
        }

        private void Limit1DropDown2_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimitOne.updateView();
        }

        private void Limit2DropDown1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimitTwo.updateView();
        }

        private void Limit2DropDown2_SelectedIndexChanged(object sender, EventArgs e)
        {
            LimitTwo.updateView();
        }

        /// <summary>
        /// Runs on every close, whether from the Set button or from the window's own close box.
        /// Because of that, the parent is unlocked and refreshed even when nothing was sent.
        /// </summary>
        private void frmLimits_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.parentForm.unlockButtons();
            this.parentForm.updateLimitType();
            // Removing this form from the formlist so it isn't locked forever
            int foundIndex = this.parentForm.FormList.IndexOf(this);
            // This step requires the form to still be in the parent's FormList when it closes.
            this.parentForm.FormList.RemoveAt(foundIndex);
        }

        /// <summary>
        /// The values are loaded here, after the constructor has set each helper's type. Refreshing
        /// the views first means each group shows the boxes for its current type before those boxes
        /// are filled from the device.
        /// </summary>
        private void frmLimits_Shown(object sender, EventArgs e)
        {
            LimitOne.updateView();
            LimitTwo.updateView();
            // Each Get method fetches only the values that match the type its helper reports.
            GetLimit1Values();
            GetLimit2Values();
        }
    }
}
