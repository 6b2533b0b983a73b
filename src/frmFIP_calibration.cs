/*
 * Runs a step-by-step, two-point output calibration for one of two device channels. All device get
 * and set traffic goes through the parent frmFIP. Each Next click calls calibrationMachine once;
 * the state held in next_state picks the step, and some steps recurse straight into the following
 * step within the same click. While open, the form stops the parent's polling timer and runs its
 * own one-second timer that shows the chosen channel's live output. Closing the form, at DONE or
 * by Cancel, releases the forced outputs, leaves override mode and hands polling back to the
 * parent.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DrasaNex.FIP;
using System.ComponentModel;


namespace DrasaNex
{
    public partial class frmFIP_calibration : Form
    {


        #region STATE_MACHINE_CONDITIONS
        /// <summary>
        /// States run in order for each channel. FAIL is only ever returned, never stored in
        /// next_state, and each case sets this_state to itself on entry.
        /// </summary>
        public enum calibration_states
        {
            INIT,
            FAIL,
            /* Channel A Calibration */
            SELECT_CHANNELA,
            LOW_CHANNELA,
            SET_LOW_CHANNELA,
            HIGH_CHANNELA,
            SET_HIGH_CHANNELA,
            SET_FINAL_CHANNELA,
            /* Channel B Calibration */
            SELECT_CHANNELB,
            LOW_CHANNELB,
            SET_LOW_CHANNELB,
            HIGH_CHANNELB,
            SET_HIGH_CHANNELB,
            SET_FINAL_CHANNELB,
            DONE
        }
        #endregion
        #region data_members
        /* Calibration state machine data members */
        private frmFIP parentForm;

        /// <summary>
        /// Scale type for each channel, read from the device in the constructor and passed to
        /// getOutputFromScale to get the forced outputs. A field keeps the enum's default value if
        /// the device reply does not parse as an integer.
        /// </summary>
        private output_scale channel0OutputType;
        private output_scale channel1OutputType;

        /// <summary>
        /// The channel the timer reads: 0 for A, 1 for B, and -1 before a channel is selected, in
        /// which case each tick shows nothing.
        /// </summary>
        private int current_polling_channel = -1;

        /// <summary>
        /// The step the next call to calibrationMachine runs. Steps that send a command advance it
        /// only when the command succeeds, so a failed or unparsable step runs again on the next
        /// click.
        /// </summary>
        private calibration_states next_state = calibration_states.INIT;
        private calibration_states this_state = calibration_states.INIT;

        private System.Windows.Forms.GroupBox selectCalType;
        private Button nextButton;
        private RadioButton channelB;
        private RadioButton channelA;
        private Button backButton;
        private Label label1;
        private GroupBox channelCalibration;
        private Label label6;
        private Label observedUnits;
        private TextBox enteredReadout;
        private Label label4;
        private Label readoutUnits;
        private Label label2;
        private TextBox channelReadout;
        /// <summary>
        /// Form-local timer with a 1000 ms interval, started by pollChannel.
        /// </summary>
        private Timer pollingTimer;
        private RichTextBox calibrationDescription;

        #endregion
        /// <summary>
        /// Stops the parent's polling timer for the life of this form; FormClosing restarts it.
        /// Each output type is fetched with sendGetCommand and then read with getParam, so the get
        /// must come before the read.
        /// </summary>
        public frmFIP_calibration(frmFIP parent)
        {
            parentForm = parent;
            InitializeComponent();
            /* Disable Polling on the main form */
            parentForm.pollingTimer.Enabled = false;


            /* Get the output display type for each channel */

            nextButton.Enabled = false;
            parentForm.sendGetCommand(FIP_parsefield.PF_CHANNEL0_OUTPUT_TYPE);
            parentForm.sendGetCommand(FIP_parsefield.PF_CHANNEL1_OUTPUT_TYPE);

            int outputType;
            if (int.TryParse(parentForm.getParam(FIP_parsefield.PF_CHANNEL0_OUTPUT_TYPE), out outputType))
            {
                channel0OutputType = (output_scale)outputType;
            }

            if (int.TryParse(parentForm.getParam(FIP_parsefield.PF_CHANNEL1_OUTPUT_TYPE), out outputType))
            {
                channel1OutputType = (output_scale)outputType;
            }
        }
        #region polling_functions
        /// <summary>
        /// Switches the readout to a channel and starts the timer; the first value appears on the
        /// next tick, up to one second later.
        /// </summary>
        public void pollChannel(int channel)
        {
            current_polling_channel = channel;
            pollingTimer.Enabled = true;
        }
        #endregion
        #region calibration_state_machine
        /// <summary>
        /// Runs the step in next_state and returns the state reached, or FAIL where a step leaves
        /// retstate unset. Channel A over four clicks: click 1 runs INIT, which turns on override
        /// and recurses into SELECT_CHANNELA. Click 2 runs LOW_CHANNELA. Click 3 stores the typed
        /// low reading and recurses into HIGH_CHANNELA. Click 4 stores the high reading and
        /// recurses through SET_FINAL_CHANNELA into DONE, which closes the form.
        /// </summary>
        public calibration_states calibrationMachine()
        {
            decimal reading;
            decimal output;
            // Default result, returned by every path that does not overwrite it.
            calibration_states retstate = calibration_states.FAIL;

            switch (next_state)
            {
                #region Calibration_Initialization
                case calibration_states.INIT:
                    this_state = calibration_states.INIT;
                    // Override has to be on before any forced output or reading is sent. If the
                    // set fails, next_state stays INIT and the next click tries again.
                    if (parentForm.sendSetCommand(FIP_parsefield.PF_OVERRIDE_CALIBRATION_CONSTANTS, 1) == false)
                    {
                        retstate = calibration_states.FAIL;
                    }
                    else
                    {
                        // Both radio buttons sit in the same group box, so at most one of these
                        // two branches runs.
                        if (channelA.Checked)
                        {
                            next_state = calibration_states.SELECT_CHANNELA;
                            retstate = calibrationMachine();
                        }
                        if (channelB.Checked)
                        {
                            next_state = calibration_states.SELECT_CHANNELB;
                            retstate = calibrationMachine();
                        }
                    }
                    break;
                #endregion
                #region Channel_A_Calibration
                case calibration_states.SELECT_CHANNELA:
                    this_state = calibration_states.SELECT_CHANNELA;
                    /* show the calibration box and start polling channel A */
                    channelCalibration.Visible = true;
                    channelCalibration.Text = "Channel A Calibration";

                    // Channel A values are shown in volts and channel B values in milliamps; the
                    // readout and entry labels change together.
                    readoutUnits.Text = "V";
                    observedUnits.Text = "V";

                    pollChannel(0);

                    // Returns without recursing, so the user sees the live readout before the low
                    // output is forced on the next click.
                    next_state = calibration_states.LOW_CHANNELA;

                    retstate = next_state;

                    break;

                case calibration_states.LOW_CHANNELA:
                    this_state = calibration_states.LOW_CHANNELA;
                    /* here we want to send the LOW calibration number to the channel
                                         * 
                                         * In order to do linear calibration:
                                         * 1. Set calibration point 1 in V or mA
                                         * 2. Get the output in that constant
                                         * 3. Set the calibration 1 as that number
                                         * 4. Repeat #1-3 at calibration point 2
                                         * 5. Calibration is operational at this point.
                                         */

                    // get the low output to write to the unit here

                    output = parentForm.getOutputFromScale(channel0OutputType, 0);

                    // A zero from the scale lookup is replaced by 1 before it is forced; for
                    // example 0 becomes 1, while 4 stays 4.
                    output = ((output == 0) ? (1) : (output));

                    // Hiding the description box uncovers the reading entry fields, which sit
                    // under it in the same group.
                    if (parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL0, output))
                    {
                        calibrationDescription.Visible = false;
                        channelCalibration.Text = "Channel A Calibration - Low";

                        next_state = calibration_states.SET_LOW_CHANNELA;

                        retstate = next_state;
                    }

                    break;

                case calibration_states.SET_LOW_CHANNELA:
                    this_state = calibration_states.SET_LOW_CHANNELA;
                    /* we wait in this state until the user enters a low observed
                                         * reading and hit the next button
                                         */
                    if (decimal.TryParse(enteredReadout.Text, out reading))
                    {
                        // The typed text is parsed in the current culture. Nothing is sent, and
                        // the state stays, until it parses and the set succeeds. On success the
                        // high step runs in the same click.
                        if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_LOW_READING_CH0, reading))
                        {
                            enteredReadout.Clear();
                            next_state = calibration_states.HIGH_CHANNELA;
                            retstate = calibrationMachine();
                        }
                    }
                    break;

                case calibration_states.HIGH_CHANNELA:
                    this_state = calibration_states.HIGH_CHANNELA;

                    // Same zero-to-1 rule as the low step; the scale lookup gets 1 here and 0 in
                    // the low step.
                    output = parentForm.getOutputFromScale(channel0OutputType, 1);
                    output = ((output == 0) ? (1) : (output));

                    // Runs in the click that stored the low reading. If this set fails, next_state
                    // stays HIGH_CHANNELA, so the next click retries the forced output.
                    if (parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL0, output))
                    {
                        channelCalibration.Text = "Channel A Calibration - High";
                        next_state = calibration_states.SET_HIGH_CHANNELA;
                    }

                    break;

                case calibration_states.SET_HIGH_CHANNELA:
                    this_state = calibration_states.SET_HIGH_CHANNELA;

                    // enteredReadout was cleared after the low step, so Next sends nothing here until
                    // the high reading is typed.
                    if (decimal.TryParse(enteredReadout.Text, out reading))
                    {
                        // On success, activation and DONE follow in this same click without
                        // another press of Next.
                        if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_HIGH_READING_CH0, reading))
                        {
                            next_state = calibration_states.SET_FINAL_CHANNELA;
                            retstate = calibrationMachine();
                        }
                    }

                    break;

                // The activation argument is the channel number: 0 here and 1 in the channel B
                // path.
                case calibration_states.SET_FINAL_CHANNELA:
                    this_state = calibration_states.SET_FINAL_CHANNELA;
                    /* here we're done, it's safe to turn off override calibration
                                     * parameters and set the calibration active with channel as the argument
                                     */

                    if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_ACTIVATE, 0))
                    {
                        next_state = calibration_states.DONE;
                        /* don't need to poll for output anymore */

                        retstate = calibrationMachine();
                    }

                    break;
                #endregion
                /* Channel B Calibration */
                #region Channel_B_Cal
                case calibration_states.SELECT_CHANNELB:
                    // Follows the channel A states, using the channel 1 fields, mA units and
                    // activation argument 1.
                    this_state = calibration_states.SELECT_CHANNELB;
                    /* show the calibration box and start polling channel B */
                    channelCalibration.Visible = true;
                    channelCalibration.Text = "Channel B Calibration";

                    readoutUnits.Text = "mA";
                    observedUnits.Text = "mA";

                    // Starts the live readout on channel 1 (B).
                    pollChannel(1);

                    next_state = calibration_states.LOW_CHANNELB;

                    retstate = next_state;
                    break;
                case calibration_states.LOW_CHANNELB:
                    this_state = calibration_states.LOW_CHANNELB;
                    /* here we want to send the LOW calibration number to the channel
                                         * 
                                         * In order to do linear calibration:
                                         * 1. Set calibration point 1 in V or mA
                                         * 2. Get the output in that constant
                                         * 3. Set the calibration 1 as that number
                                         * 4. Repeat #1-3 at calibration point 2
                                         * 5. Calibration is operational at this point.
                                         */

                    output = parentForm.getOutputFromScale(channel1OutputType, 0);
                    

                    output = ((output == 0) ? (1) : (output));

                    if (parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1, output))
                    {
                        /* OK, now we are ready to set the low calibration */
                        next_state = calibration_states.SET_LOW_CHANNELB;
                        retstate = next_state;
                        calibrationDescription.Visible = false;
                        channelCalibration.Text = "Channel B Calibration - Low";
                    }
                    
                    break;

                case calibration_states.SET_LOW_CHANNELB:
                    this_state = calibration_states.SET_LOW_CHANNELB;
                    /* we wait in this state until the user enters a low observed
                                         * reading and hit the next button
                                         */
                    if (decimal.TryParse(enteredReadout.Text, out reading))
                    {
                        if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_LOW_READING_CH1, reading))
                        {
                            enteredReadout.Clear();
                            next_state = calibration_states.HIGH_CHANNELB;
                            retstate = calibrationMachine();
                        }
                    }
                    break;

                case calibration_states.HIGH_CHANNELB:
                    this_state = calibration_states.HIGH_CHANNELB;

                    output = parentForm.getOutputFromScale(channel1OutputType, 1);
                    output = ((output == 0) ? (1) : (output));

                    if (parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1, output))
                    {
                        next_state = calibration_states.SET_HIGH_CHANNELB;
                        channelCalibration.Text = "Channel B Calibration - High";
                    }
                    break;
                case calibration_states.SET_HIGH_CHANNELB:
                    this_state = calibration_states.SET_HIGH_CHANNELB;

                    if (decimal.TryParse(enteredReadout.Text, out reading))
                    {
                        if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_HIGH_READING_CH1, reading))
                        {
                            next_state = calibration_states.SET_FINAL_CHANNELB;
                            retstate = calibrationMachine();
                        }
                    }

                    break;

                case calibration_states.SET_FINAL_CHANNELB:
                    this_state = calibration_states.SET_FINAL_CHANNELB;
                    /* here we're done, it's safe to turn off override calibration
                                     * parameters and set the calibration active with channel as the argument
                                     */

                    if (parentForm.sendSetCommand(FIP_parsefield.PF_CAL_ACTIVATE, 1))
                    {
                        next_state = calibration_states.DONE;
                        /* don't need to poll for output anymore */

                        retstate = calibrationMachine();
                    }
                    break;
                #endregion
                #region Done
                // Reached only by recursion from a SET_FINAL state. Close raises FormClosing,
                // which undoes the forced outputs and override.
                case calibration_states.DONE:
                    MessageBox.Show("Calibration has been sucessfully executed.", "Completed Calibration");
                    Close();
                    break;
                #endregion
            }
            return retstate;
        }
        #endregion

        #region UI_Events
        /// <summary>
        /// Runs on every close, including Cancel and after DONE. Both channels get -1 whichever one
        /// was calibrated; then override is set to 0, the parent's buttons and polling come back,
        /// and this form is removed from FormList before the parent refreshes.
        /// </summary>
        private void frmFIP_calibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            /* just make sure we release the output to normal and leave
             * calibration mode when the form closes
             */
            parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL0, -1);
            parentForm.sendSetCommand(FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1, -1);

            parentForm.sendSetCommand(FIP_parsefield.PF_OVERRIDE_CALIBRATION_CONSTANTS, 0);
            parentForm.unlockButtons();

            parentForm.pollingTimer.Enabled = true;

            int indexOfCalibrationForm = parentForm.FormList.IndexOf(this);

            // RemoveAt uses the index found above, so this form must still be in FormList when it
            // closes.
            parentForm.FormList.RemoveAt(indexOfCalibrationForm);

            parentForm.refreshForm();


        }

        /// <summary>
        /// Each click advances the machine by one step. Cancel is disabled after the first click,
        /// so from then on the form closes only at DONE or from its window frame.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // The calibration group shares the location and size of the channel selection group,
            // so showing it covers the selection.
            channelCalibration.Visible = true;
            backButton.Enabled = false;

            calibrationMachine();

        }

        private void backButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Next starts disabled in the constructor and is enabled once either radio button changes.
        /// </summary>
        private void channelA_CheckedChanged(object sender, EventArgs e)
        {
            nextButton.Enabled = true;
        }

        private void channelB_CheckedChanged(object sender, EventArgs e)
        {
            nextButton.Enabled = true;
        }

        /// <summary>
        /// Asks the device for the current channel's output and shows it with three decimals; a
        /// reply of 2.5 shows as 2.500. Replies are parsed in the invariant culture. An unparsable
        /// reply, or channel -1 with its empty string, leaves the last value shown.
        /// </summary>
        private void pollingTimer_Tick(object sender, EventArgs e)
        {
            decimal readout;
            string readout_val = "";

            if (current_polling_channel == 0)
            {

                parentForm.sendGetCommand(FIP_parsefield.PF_OUTPUT_VALUE_CHANNEL0);
                readout_val = parentForm.getParam(FIP_parsefield.PF_OUTPUT_VALUE_CHANNEL0);

            }
            else if (current_polling_channel == 1)
            {
                parentForm.sendGetCommand(FIP_parsefield.PF_OUTPUT_VALUE_CHANNEL1);
                readout_val = parentForm.getParam(FIP_parsefield.PF_OUTPUT_VALUE_CHANNEL1);
            }

            if (decimal.TryParse(readout_val, NumberStyles.Number, CultureInfo.InvariantCulture, out readout))
            {
                channelReadout.Text = readout.ToString("N3");
            }

        }
        #endregion

        #region Auto_Generated_Stuff
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes pollingTimer, which InitializeComponent
            // creates inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFIP_calibration));
            this.selectCalType = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.channelB = new System.Windows.Forms.RadioButton();
            this.channelA = new System.Windows.Forms.RadioButton();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.channelCalibration = new System.Windows.Forms.GroupBox();
            this.calibrationDescription = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.observedUnits = new System.Windows.Forms.Label();
            this.enteredReadout = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.readoutUnits = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.channelReadout = new System.Windows.Forms.TextBox();
            this.pollingTimer = new System.Windows.Forms.Timer(this.components);
            this.selectCalType.SuspendLayout();
            this.channelCalibration.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectCalType
            // 
            this.selectCalType.Controls.Add(this.label1);
            this.selectCalType.Controls.Add(this.channelB);
            this.selectCalType.Controls.Add(this.channelA);
            this.selectCalType.Location = new System.Drawing.Point(9, 13);
            this.selectCalType.Name = "selectCalType";
            this.selectCalType.Size = new System.Drawing.Size(262, 96);
            this.selectCalType.TabIndex = 0;
            this.selectCalType.TabStop = false;
            this.selectCalType.Text = "Select Channel";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "Please select which\r\nchannel to calibrate.";
            // 
            // channelB
            // 
            this.channelB.AutoSize = true;
            this.channelB.Location = new System.Drawing.Point(26, 52);
            this.channelB.Name = "channelB";
            this.channelB.Size = new System.Drawing.Size(74, 17);
            this.channelB.TabIndex = 1;
            this.channelB.TabStop = true;
            this.channelB.Text = "Channel B";
            this.channelB.UseVisualStyleBackColor = true;
            this.channelB.CheckedChanged += new System.EventHandler(this.channelB_CheckedChanged);
            // 
            // channelA
            // 
            this.channelA.AutoSize = true;
            this.channelA.Location = new System.Drawing.Point(26, 29);
            this.channelA.Name = "channelA";
            this.channelA.Size = new System.Drawing.Size(74, 17);
            this.channelA.TabIndex = 0;
            this.channelA.TabStop = true;
            this.channelA.Text = "Channel A";
            this.channelA.UseVisualStyleBackColor = true;
            this.channelA.CheckedChanged += new System.EventHandler(this.channelA_CheckedChanged);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(143, 115);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(128, 23);
            this.nextButton.TabIndex = 2;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(9, 115);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(128, 23);
            this.backButton.TabIndex = 3;
            this.backButton.Text = "Cancel";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // channelCalibration
            // 
            this.channelCalibration.Controls.Add(this.calibrationDescription);
            this.channelCalibration.Controls.Add(this.label6);
            this.channelCalibration.Controls.Add(this.observedUnits);
            this.channelCalibration.Controls.Add(this.enteredReadout);
            this.channelCalibration.Controls.Add(this.label4);
            this.channelCalibration.Controls.Add(this.readoutUnits);
            this.channelCalibration.Controls.Add(this.label2);
            this.channelCalibration.Controls.Add(this.channelReadout);
            this.channelCalibration.Location = new System.Drawing.Point(9, 13);
            this.channelCalibration.Name = "channelCalibration";
            this.channelCalibration.Size = new System.Drawing.Size(262, 96);
            this.channelCalibration.TabIndex = 3;
            this.channelCalibration.TabStop = false;
            this.channelCalibration.Visible = false;
            // 
            // calibrationDescription
            // 
            this.calibrationDescription.Location = new System.Drawing.Point(6, 18);
            this.calibrationDescription.Name = "calibrationDescription";
            this.calibrationDescription.Size = new System.Drawing.Size(250, 72);
            this.calibrationDescription.TabIndex = 7;
            this.calibrationDescription.Text = "Channel Calibration\n\nWARNING: Keep device plugged in during calibration.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(169, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Please enter the observed reading";
            // 
            // observedUnits
            // 
            this.observedUnits.AutoSize = true;
            this.observedUnits.Location = new System.Drawing.Point(227, 69);
            this.observedUnits.Name = "observedUnits";
            this.observedUnits.Size = new System.Drawing.Size(14, 13);
            this.observedUnits.TabIndex = 5;
            this.observedUnits.Text = "V";
            // 
            // enteredReadout
            // 
            this.enteredReadout.Location = new System.Drawing.Point(121, 66);
            this.enteredReadout.Name = "enteredReadout";
            this.enteredReadout.Size = new System.Drawing.Size(100, 20);
            this.enteredReadout.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Current Readout = ";
            // 
            // readoutUnits
            // 
            this.readoutUnits.AutoSize = true;
            this.readoutUnits.Location = new System.Drawing.Point(227, 47);
            this.readoutUnits.Name = "readoutUnits";
            this.readoutUnits.Size = new System.Drawing.Size(14, 13);
            this.readoutUnits.TabIndex = 2;
            this.readoutUnits.Text = "V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Output Value =";
            // 
            // channelReadout
            // 
            this.channelReadout.Location = new System.Drawing.Point(121, 44);
            this.channelReadout.Name = "channelReadout";
            this.channelReadout.ReadOnly = true;
            this.channelReadout.Size = new System.Drawing.Size(100, 20);
            this.channelReadout.TabIndex = 0;
            // 
            // pollingTimer
            // 
            this.pollingTimer.Interval = 1000;
            this.pollingTimer.Tick += new System.EventHandler(this.pollingTimer_Tick);
            // 
            // frmFIP_calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 145);
            this.Controls.Add(this.channelCalibration);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.selectCalType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFIP_calibration";
            this.Text = "Output Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFIP_calibration_FormClosing);
            this.selectCalType.ResumeLayout(false);
            this.selectCalType.PerformLayout();
            this.channelCalibration.ResumeLayout(false);
            this.channelCalibration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
