using System;
using System.Globalization;
using System.Collections;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace DrasaNex.FIP
{
    /// <summary>
    /// Main window for the FIP output unit. It owns the serial port, a background reader thread,
    /// the polling timer and the calibration and linearization table dialogs it opens.
    /// </summary>
    public partial class frmFIP : Form
    {
        public enum StatusType
        {
            ERROR = 0,
            OK = 1,
            CHANGES = 2,
            SAVING = 3,
            SAVED = 4,
            DISCONNECTED = 5,
        }

        public SerialPort serialPort;
        public ArrayList FormList = new ArrayList();
        private delegate void StringDelegate(String s);
        private bool serialReaderEnabled = false;
        private SerialCommand curCommand;

        /// <summary>
        /// The last value read for each field, indexed by the FIP_parsefield number.
        /// </summary>
        private string[] paramData = new string[256];
        private Regex recieveGetCommandPattern = new Regex("^GOT (\\d+):(.*)$");
        private Regex recieveGetLTCommandPattern = new Regex("^GOTLT (\\d+):(.*),(.*)$");

        /// <summary>
        /// Status box text and colour, one entry per StatusType in its order.
        /// </summary>
        private string[] statusText = { "ERROR", "OK", "UNSAVED", "Saving...", "Saved.", "Disconnected" };
        private Color[] statusColor = { Color.Red, Color.LightGreen, Color.Yellow, Color.LightGreen, Color.Lime, Color.White };

        /// <summary>
        /// Low and high end of each output_scale, in its order: 0-5 V, 1-5 V, 0-10 V, 2-10 V,
        /// 4-20 mA.
        /// </summary>
        private decimal[,] outputScales = { { 0, 5 }, { 1, 5 }, { 0, 10 }, { 2, 10 }, { 4, 20 } };

        public frmFIP(String port)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.awicon;

            serialPort = new SerialPort();
            updateSettingsStatus(StatusType.DISCONNECTED);
            openPort(port);
        }

        /// <summary>
        /// Only names starting with "COM" are opened, at 115200 8N1 with no handshake, as the
        /// MX9000 window does.
        /// </summary>
        private void openPort(string port)
        {
            if (port.StartsWith("COM"))
            {
                this.serialPort.PortName = port;
                this.serialPort.BaudRate = 115200;
                this.serialPort.Parity = Parity.None;
                this.serialPort.StopBits = StopBits.One;
                this.serialPort.DataBits = 8;
                this.serialPort.Handshake = Handshake.None;
                this.serialPort.DtrEnable = false;
                this.serialPort.RtsEnable = false;
                this.serialPort.ReadTimeout = 1;

                try
                {
                    this.serialPort.Open();
                    comStatus.Text = this.serialPort.PortName + " Open";

                    serialReaderEnabled = true;
                    Thread reader = new Thread(SerialReader);
                    reader.IsBackground = true;
                    reader.Start();

                    unlockButtons();
                    currentStatusLabel.Text = "OK - Connected";
                }
                catch (Exception)
                {
                    comStatus.Text = "Failed to Open " + port;
                    currentStatusLabel.Text = "Failed to connect";
                }
            }
            else
                comStatus.Text = "No COM port selected";
        }

        public void lockButtons()
        {
            pollingTimer.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
        }

        public void unlockButtons()
        {
            pollingTimer.Enabled = true;
            settingsToolStripMenuItem.Enabled = true;
        }

        /*Serial Routines*/
        public void SendString(String s)
        {
            if (this.serialPort.IsOpen)
            {
                byte[] bytesString = new UTF8Encoding().GetBytes(s + '\r');
                serialPort.Write(bytesString, 0, bytesString.Length);

                while (serialPort.BytesToWrite > 0)
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Runs on the background thread started in openPort. It gathers bytes into lines and
        /// hands each complete line to StringParser on the UI thread.
        /// </summary>
        private void SerialReader()
        {
            StringBuilder new_line = new StringBuilder();

            while (serialReaderEnabled)
            {
                try
                {
                    while (serialPort.BytesToRead > 0)
                    {
                        int read = serialPort.ReadByte();
                        if (read != -1)
                        {
                            new_line.Append((char)read);
                            if (read == '\n')
                            {
                                string line = new_line.ToString();
                                // Cleared before the line is handled, as frmMX9000 does, so a line
                                // that makes the parser throw is not kept in front of the next one.
                                new_line = new StringBuilder();
                                this.Invoke(new StringDelegate(this.StringParser), new object[] { line });
                            }
                        }
                    }
                }
                catch
                {

                }

                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Interprets one received line against the command currently awaited. Setting curCommand
        /// to NONE tells SendCommand the reply arrived. A GOTLT row goes to the open table dialog.
        /// </summary>
        private void StringParser(string s)
        {
            s = s.TrimEnd(new char[] { '\r', '\n' });

            if (curCommand == SerialCommand.FI_GET)
            {
                Match match = this.recieveGetCommandPattern.Match(s);
                int field;
                if (match.Success && int.TryParse(match.Groups[1].Value, out field) && field < paramData.Length)
                {
                    paramData[field] = match.Groups[2].Value;
                    this.curCommand = SerialCommand.NONE;
                }
            }
            else if (curCommand == SerialCommand.FI_SET)
            {
                if (s.Contains("SET"))
                {
                    this.curCommand = SerialCommand.NONE;
                }
            }
            else if (curCommand == SerialCommand.FI_GETLT)
            {
                Match match = this.recieveGetLTCommandPattern.Match(s);
                int index;
                decimal frequency, kFactor;
                if (match.Success && int.TryParse(match.Groups[1].Value, out index) &&
                    decimal.TryParse(match.Groups[2].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out frequency) && decimal.TryParse(match.Groups[3].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out kFactor))
                {
                    foreach (Form f in FormList)
                    {
                        if (f is frmFIP_lintable)
                        {
                            ((frmFIP_lintable)f).addTableEntry(index, frequency, kFactor);
                        }
                    }
                    this.curCommand = SerialCommand.NONE;
                }
            }
            else if (curCommand == SerialCommand.FI_SETLT)
            {
                if (s.Contains("SETLT"))
                {
                    this.curCommand = SerialCommand.NONE;
                }
            }
        }

        /********************* Commands ******************************/

        /// <summary>
        /// Sends one command and pumps messages until its reply is parsed or the timeout passes.
        /// Polling is paused meanwhile, so a tick can't send over it.
        /// </summary>
        public bool SendCommand(SerialCommand cmd, string cmdstring, int timeout)
        {
            bool result = false;
            bool timerenabled = pollingTimer.Enabled;
            pollingTimer.Enabled = false;

            if (this.serialPort.IsOpen)
            {
                DateTime start = DateTime.Now.AddMilliseconds(timeout);
                curCommand = cmd;
                SendString(cmdstring);

                while (curCommand != SerialCommand.NONE && DateTime.Now < start)
                {
                    Application.DoEvents();
                }

                result = (curCommand == SerialCommand.NONE);
            }

            pollingTimer.Enabled = timerenabled;
            return result;
        }

        /// <summary>
        /// Sends with the one-second timeout every FIP command uses; a failure is shown in the
        /// status bar.
        /// </summary>
        private bool sendCommandOrReport(SerialCommand cmd, string cmdstring, string failure)
        {
            bool success = SendCommand(cmd, cmdstring, 1000);
            if (!success)
            {
                currentStatusLabel.Text = failure;
            }
            return success;
        }

        public bool sendSetCommand(FIP_parsefield field, decimal value)
        {
            return sendCommandOrReport(SerialCommand.FI_SET, String.Format(CultureInfo.InvariantCulture, "SET {0} {1}", (int)field, value),
                String.Format("Failed - Could not set '{0}' to '{1}'", field, value));
        }

        /// <summary>
        /// On success the reply is kept for getParam.
        /// </summary>
        public bool sendGetCommand(FIP_parsefield field)
        {
            return sendCommandOrReport(SerialCommand.FI_GET, String.Format("GET {0}", (int)field),
                String.Format("Failed - Could not get '{0}'", field));
        }

        public string getParam(FIP_parsefield field)
        {
            return paramData[(int)field];
        }

        public bool sendGetLTCommand(int index)
        {
            return sendCommandOrReport(SerialCommand.FI_GETLT, String.Format("GETLT {0}", index),
                String.Format("Failed - Could not get table row {0}", index));
        }

        /// <summary>
        /// "-1", "-1" clears the row.
        /// </summary>
        public bool sendSetLTCommand(int index, string frequency, string kFactor)
        {
            return sendCommandOrReport(SerialCommand.FI_SETLT, String.Format("SETLT {0} {1} {2}", index, frequency, kFactor),
                String.Format("Failed - Could not set table row {0}", index));
        }

        /// <summary>
        /// Point 0 is the low end of the scale and point 1 the high end.
        /// </summary>
        public decimal getOutputFromScale(output_scale scale, int point)
        {
            return outputScales[(int)scale, point];
        }

        /****************************** Display Fields  *************************** */

        public void updateSettingsStatus(StatusType type)
        {
            status.Text = statusText[(int)type];
            status.BackColor = statusColor[(int)type];
        }

        /// <summary>
        /// Reads the firmware version, serial number and linearization table flag into the form.
        /// </summary>
        public void refreshForm()
        {
            if (sendGetCommand(FIP_parsefield.PF_FW_VERSION))
            {
                fwVersion.Text = getParam(FIP_parsefield.PF_FW_VERSION);
            }
            if (sendGetCommand(FIP_parsefield.PF_SERIAL_NUMBER))
            {
                serialNumber.Text = getParam(FIP_parsefield.PF_SERIAL_NUMBER);
            }
            if (sendGetCommand(FIP_parsefield.PF_LINEARIZATION_TABLE_ENABLED))
            {
                linTableEnabled.Text = (getParam(FIP_parsefield.PF_LINEARIZATION_TABLE_ENABLED) == "1") ? "Enabled" : "Disabled";
            }
        }

        private void pollingTimer_Tick(object sender, EventArgs e)
        {
            if (sendGetCommand(FIP_parsefield.PF_OUTPUT_FLOW_RATE))
            {
                flowRate.Text = getParam(FIP_parsefield.PF_OUTPUT_FLOW_RATE);
                currentStatusLabel.Text = "OK";
                updateSettingsStatus(StatusType.OK);
            }
            else
            {
                currentStatusLabel.Text = "Failed - Cannot poll device";
                updateSettingsStatus(StatusType.ERROR);
            }
        }

        private void frmFIP_Shown(object sender, EventArgs e)
        {
            refreshForm();
        }

        /// <summary>
        /// The dialogs are closed first, so they can still release the outputs on the port; then
        /// the reader is stopped and the port closed.
        /// </summary>
        private void frmFIP_FormClosing(object sender, FormClosingEventArgs e)
        {
            while (this.FormList.Count > 0)
            {
                ((Form)this.FormList[0]).Close();
            }

            serialReaderEnabled = false;
            if (this.serialPort.IsOpen)
            {
                Application.DoEvents(); //allow reader to finish
                this.serialPort.Close();
            }
        }

        private void outputCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFIP_calibration calibration = new frmFIP_calibration(this);
            FormList.Add(calibration);
            lockButtons();
            calibration.Show();
        }

        private void linearizationTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFIP_lintable lintable = new frmFIP_lintable(this);
            FormList.Add(lintable);
            lockButtons();
            lintable.Show();
        }
    }
}
