/*
 * Reads the instrument's analog output mode and its settings through the parent form's get
 * commands, shows them through AnalogOutputLogic, and writes them back with set commands. The
 * selector's item list is chosen from the parent's system configuration. When the form is shown,
 * the current mode is fetched, the selector is set to it, the matching fields are made visible and
 * their values are loaded. Each later selector change repeats the view update and value read for
 * the new type. Set writes the fields for the chosen type followed by the mode number and closes;
 * closing unlocks the parent's buttons, refreshes its analog type and removes this form from the
 * parent's FormList.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace DrasaNex
{
    public partial class frmAnalogOut : Form
    {
        /// <summary>
        /// Positions here match the enum numbers and the fieldConfigurations rows, so a selector
        /// index doubles as a type number. The single-channel list stops at index 3 and has no
        /// "Disabled" entry.
        /// </summary>
        string[] singlechannel = { "Fixed Output", "Rate A", "Total A", "Grand Total A" };
        /// <summary>
        /// Same order as the designer's list, with "Disabled" at index 7 rather than at its enum
        /// number 10.
        /// </summary>
        string[] dualchannel = { "Fixed Output", "Rate A", "Total A", "Grand Total A", "Rate B", "Total B", "Grand Total B", "Disabled"};

        private frmMX9000 parentForm;
        private AnalogOutputLogic analogOutputLogic;
        /// <summary>
        /// Copied from the parent's three-value system configuration; the model number picks the
        /// item list.
        /// </summary>
        private int modelNumberInt;
        private int optionBoardNumberInt;
        private int analogActiveInt;

        public frmAnalogOut(SerialPort serialPort, frmMX9000 parent)
        {
            parentForm = parent;
            InitializeComponent();
            
            // Built while nothing is selected and before the items are replaced, so its initial
            // updateView hides and zeroes all four fields.
            analogOutputLogic = new AnalogOutputLogic(outputTypeSelector, input1, input2, input3, input4, input1Label, input2Label, input3Label, input4Label);
            
            // Only a non-null result of exactly three values replaces the list; otherwise the
            // designer's eight items stay. A model number below 2 gives the four single-channel
            // items, and 2 or more gives the eight dual-channel ones.
            int[] systemConfigOptions = parentForm.getSystemConfig();

            if (systemConfigOptions != null && systemConfigOptions.Length == 3)
            {
                modelNumberInt = systemConfigOptions[0];
                optionBoardNumberInt = systemConfigOptions[1];
                analogActiveInt = systemConfigOptions[2];

                outputTypeSelector.Items.Clear();

                if (modelNumberInt < 2)
                {
                    outputTypeSelector.Items.AddRange(singlechannel);
                }
                else
                {
                    outputTypeSelector.Items.AddRange(dualchannel);
                }
            }
        }

        private void outputTypeSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // updateView must come first because it zeroes every field, and values read before it
            // would be wiped. Index 7 ("Disabled") casts to AnalogRatioAB and -1 to an unnamed
            // value. Neither has a case in getAnalogOutputValues, so nothing is read for them.
            analogOutputLogic.updateView();
            getAnalogOutputValues((AnalogOutputLogic.AnalogOutputType)outputTypeSelector.SelectedIndex);
        }

        /// <summary>
        /// For every type getAnalogOutputType can produce, setAnalogOutputType returns true, so Set
        /// writes and then closes the dialog.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            if (setAnalogOutput())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs once, from Shown. If the get command or the parse fails, selectedType stays
        /// AnalogDisable, the selector is left untouched and no field values are read.
        /// </summary>
        private void getAnalogOutput()
        {
            int selectedOption;
            AnalogOutputLogic.AnalogOutputType selectedType = AnalogOutputLogic.AnalogOutputType.AnalogDisable;
            if (parentForm.sendGetCommand(MX9000GetAddress.AnalogOutPutMode))
            {
                if (Int32.TryParse(parentForm.getData[(int)MX9000GetAddress.AnalogOutPutMode], out selectedOption))
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which already runs
                    // updateView and a full value read, so the calls below repeat that work. The
                    // disabled mode selects the "Disabled" entry, which is not at its enum number;
                    // any other value outside the item list throws here.
                    outputTypeSelector.SelectedIndex = selectedOption == (int)AnalogOutputLogic.AnalogOutputType.AnalogDisable ? outputTypeSelector.Items.IndexOf("Disabled") : selectedOption;
                    // The raw device number is kept as the type, so mode 10 maps back to
                    // AnalogDisable even though the selector shows it at index 7. The
                    // single-channel list has no "Disabled" item, so for mode 10 IndexOf gives -1
                    // and the selection is cleared.
                    selectedType = (AnalogOutputLogic.AnalogOutputType)selectedOption;
                }
            }

            // Repeated here so the view is set even when the mode could not be read and no
            // selection change fired.
            analogOutputLogic.updateView();

            getAnalogOutputValues(selectedType);
        }

        /// <summary>
        /// Loads the stored settings for one type into the fields in slot order, one get command
        /// per field, each parsed as an invariant-culture number such as "12.5" or "1,000.5". A
        /// field whose get or parse fails keeps its current value, which is zero straight after
        /// updateView. Setting Value outside the control's range (0 up to the designer's 1,000,000
        /// maximum) throws ArgumentOutOfRangeException. Types without a case, including
        /// AnalogDisable, read nothing.
        /// </summary>
        private void getAnalogOutputValues(AnalogOutputLogic.AnalogOutputType type)
        {
            decimal convertedValue;

            switch (type)
            {
                case AnalogOutputLogic.AnalogOutputType.AnalogFixed:
                    // A fixed output has a single field, so only input1 is read.
                    if (parentForm.sendGetCommand(MX9000GetAddress.FixedMaOutput))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.FixedMaOutput], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }
                    break;

                // Slot order matches the captions: max rate, min rate, max mA, min mA.
                case AnalogOutputLogic.AnalogOutputType.AnalogRateA:
                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxFlowRate))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxFlowRate], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MinFlowRate))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MinFlowRate], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxFlowrateMaOutput))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxFlowrateMaOutput], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MinFlowrateMaOutput))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MinFlowrateMaOutput], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input4.Value = convertedValue;
                        }
                    }
                    break;

                // Three fields are read: zero mA, max total and max total mA. Slot 3 stays hidden
                // and unread.
                case AnalogOutputLogic.AnalogOutputType.AnalogTotalA:
                    if (parentForm.sendGetCommand(MX9000GetAddress.TotalMilliAmps))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.TotalMilliAmps], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotal_AnalogTotal))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotal_AnalogTotal], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotalMa_AnalogTotal))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotalMa_AnalogTotal], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }
                    break;

                // Same layout as Total A, using the grand-total addresses.
                case AnalogOutputLogic.AnalogOutputType.AnalogGrandTotalA:
                    if (parentForm.sendGetCommand(MX9000GetAddress.GrandTotalMilliAmps))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.GrandTotalMilliAmps], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotal_AnalogGrandTotal))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotal_AnalogGrandTotal], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotalMa_AnalogGrandTotal))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotalMa_AnalogGrandTotal], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }
                    break;

                // Channel B uses the addresses ending in 2, in the same slot order as channel A.
                case AnalogOutputLogic.AnalogOutputType.AnalogRateB:
                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxFlowRate2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxFlowRate2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MinFlowRate2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MinFlowRate2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxFlowrateMaOutput2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxFlowrateMaOutput2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MinFlowrateMaOutput2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MinFlowrateMaOutput2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input4.Value = convertedValue;
                        }
                    }
                    break;

                case AnalogOutputLogic.AnalogOutputType.AnalogTotalB:
                    if (parentForm.sendGetCommand(MX9000GetAddress.TotalMilliAmps2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.TotalMilliAmps2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotal_AnalogTotal2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotal_AnalogTotal2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotalMa_AnalogTotal2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotalMa_AnalogTotal2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }
                    break;

                // Mirrors Grand Total A with the channel B addresses.
                case AnalogOutputLogic.AnalogOutputType.AnalogGrandTotalB:
                    if (parentForm.sendGetCommand(MX9000GetAddress.GrandTotalMilliAmps2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.GrandTotalMilliAmps2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input1.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotal_AnalogGrandTotal2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotal_AnalogGrandTotal2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input2.Value = convertedValue;
                        }
                    }

                    if (parentForm.sendGetCommand(MX9000GetAddress.MaxTotalMa_AnalogGrandTotal2))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.MaxTotalMa_AnalogGrandTotal2], NumberStyles.Number, CultureInfo.InvariantCulture, out convertedValue))
                        {
                            input3.Value = convertedValue;
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// The type comes from the current selection, not from the mode read at startup, so
        /// whatever is selected when Set is pressed is written. With nothing selected, that type is
        /// AnalogDisable.
        /// </summary>
        private bool setAnalogOutput()
        {
            AnalogOutputLogic.AnalogOutputType type = analogOutputLogic.getAnalogOutputType();

            return setAnalogOutputType(type);
        }

        /// <summary>
        /// Writes the fields for the chosen type, then the mode itself. Returns true for the seven
        /// types with fields and for AnalogDisable, which has none, so the dialog then closes.
        /// </summary>
        private bool setAnalogOutputType(AnalogOutputLogic.AnalogOutputType type)
        {
            bool success = false;

            // sendSetCommand results are ignored, so success means only that the type is known,
            // not that the instrument accepted its fields.
            switch (type)
            {
                case AnalogOutputLogic.AnalogOutputType.AnalogFixed:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.FixedMaOutput, input1.Value);
                    break;
                // Writes run in this order: min mA (input4), min rate (input2), max mA (input3),
                // max rate (input1).
                case AnalogOutputLogic.AnalogOutputType.AnalogRateA:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.MinFlowrateMaOutput, input4.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MinFlowRate, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxFlowrateMaOutput, input3.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxFlowRate, input1.Value);
                    break;

                // Written in slot order: input1, input2, input3.
                case AnalogOutputLogic.AnalogOutputType.AnalogTotalA:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.TotalMilliAmps, input1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotal_AnalogTotal, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotalMa_AnalogTotal, input3.Value);
                    break;

                case AnalogOutputLogic.AnalogOutputType.AnalogGrandTotalA:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.GrandTotalMilliAmps, input1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotal_AnalogGrandTotal, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotalMa_AnalogGrandTotal, input3.Value);
                    break;
                // Same order as Rate A, using the channel B addresses.
                case AnalogOutputLogic.AnalogOutputType.AnalogRateB:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.MinFlowrateMaOutput2, input4.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MinFlowRate2, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxFlowrateMaOutput2, input3.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxFlowRate2, input1.Value);
                    break;

                case AnalogOutputLogic.AnalogOutputType.AnalogTotalB:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.TotalMilliAmps2, input1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotal_AnalogTotal2, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotalMa_AnalogTotal2, input3.Value);
                    break;

                case AnalogOutputLogic.AnalogOutputType.AnalogGrandTotalB:
                    success = true;
                    parentForm.sendSetCommand(MX9000SetAddress.GrandTotalMilliAmps2, input1.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotal_AnalogGrandTotal2, input2.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.MaxTotalMa_AnalogGrandTotal2, input3.Value);
                    break;
                // No fields are written; only the mode below is sent.
                case AnalogOutputLogic.AnalogOutputType.AnalogDisable:
                    success = true;
                    break;
            }

            // Sent after the fields for every type. For "Disabled", the number sent is 10 from the
            // enum, not the selector index 7.
            parentForm.sendSetCommand(MX9000SetAddress.AnalogOutPutMode, (int)type);

            return success;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, so Cancel still unlocks the parent and refreshes its
            // analog type without writing anything.
            this.Close();
        }

        private void frmAnalogOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the same way for Set, Cancel and the window's own close box. The parent
            // refreshes its analog type here whether or not anything was written.
            parentForm.unlockButtons();
            parentForm.updateAnalogType();

            // Expects this form to be in the parent's FormList; the entry at the index found is
            // removed.
            int formIndex = parentForm.FormList.IndexOf(this);
            parentForm.FormList.RemoveAt(formIndex);
        }

        private void frmAnalogOut_Shown(object sender, EventArgs e)
        {
            // Deferred to Shown, so the window is on screen before the get commands run.
            getAnalogOutput();
        }
    }
}
