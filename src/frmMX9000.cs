/*
 * Connects to a device over a serial port and polls it once per second for live values. It shows
 * those values in two channel views and lets the user write rate, scaling and display settings
 * back. Each command goes through SendCommand, which sets curCommand, sends one
 * carriage-return-terminated line and pumps the message loop. The wait ends when StringParser
 * marks the reply as done or aborted, or when the deadline passes. StringParser runs on the UI
 * thread, called by the background SerialReader thread through Invoke. Each full poll rebuilds
 * logString and headerString for the logging timer, and either overwrites the settings controls
 * (after a Set) or compares them with the device. The resulting status in the menu bar, held in
 * deviceStatus, decides whether closing, logging and the child settings windows are allowed.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace DrasaNex
{
    /// <summary>
    /// Main configuration window for the device; it hands its serial port and itself to the child
    /// settings windows it opens.
    /// </summary>
    public class frmMX9000 : Form
    {
        /// <summary>
        /// Device states painted into the menu-bar status box by updateSettingsStatus; CHANGES
        /// blocks logging and the child windows and makes closing ask first.
        /// </summary>
        public enum StatusType
        {
            ERROR = 0,
            OK = 1,
            CHANGES = 2,
            SAVING = 3,
            SAVED = 4,
            DISCONNECTED = 5,
        }

        /// <summary>
        /// Created once in the constructor and reconfigured on each open; the debug window and the
        /// child settings windows receive this same instance.
        /// </summary>
        public SerialPort serialPort;
        /// <summary>
        /// Indexed by the time base code from the device, so code 2 gives "hour"; a code at or past
        /// the length shows as "Err".
        /// </summary>
        public string[] TimeBaseStrings = new string[] { "second", "minute", "hour", "day" };
        /// <summary>
        /// Indexed by the rate unit code. Its length sets how many items updateRateFields
        /// overwrites in each rate units combo, so those combos need at least as many items.
        /// </summary>
        public string[] RateUnitStrings = new string[] { "gal", "lt", "cc", "barrel", "mL", "cm", "oz", "pulse", "custom" };
        public bool suenbld = false;
        private delegate void StringDelegate(String s);
        /// <summary>
        /// Child windows opened from the menus; closing this form closes each of them in turn.
        /// </summary>
        public ArrayList FormList = new ArrayList();
        /// <summary>
        /// Reply text of GET commands, stored under the address number that was asked for;
        /// StringParser writes only indexes 1 to 255.
        /// </summary>
        public string[] getData;
        public StatusType deviceStatus = StatusType.DISCONNECTED;
        /// <summary>
        /// Handle of the background reader thread; a new thread is started on each successful open.
        /// </summary>
        private Thread reader;
        /// <summary>
        /// Loop flag read by the reader thread; cleared before the port is closed so the thread
        /// leaves its loop.
        /// </summary>
        private bool serialReaderEnabled = false;
        private Logger mxLogger;
        private Regex recieveGetCommandPattern;
        private Regex versionGetCommandPattern;
        /// <summary>
        /// Major, minor and build from the version reply; stays null until getFWVersion succeeds.
        /// </summary>
        int[] version = null;
        private frmDebug debug;

        /// <summary>
        /// Last CSV row and header built from a full poll; both stay null until the first poll with
        /// the expected field count.
        /// </summary>
        private string logString;
        private string headerString;
        /// <summary>
        /// Command waiting for its reply. SendCommand sets it, StringParser sets it to NONE on a
        /// matching reply or ABORT on a malformed one, and SendCommand's wait loop watches it.
        /// </summary>
        private SerialCommand curCommand;
        private string curCommandSent;
        /// <summary>
        /// When true, the next full poll copies device values into that group's controls instead of
        /// comparing them. They start true so the first poll fills the form, and each Set click
        /// turns its own flag on again.
        /// </summary>
        private bool updateSystemVars = true;
        private bool updateADispVars = true;
        private bool updateBDispVars = true;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox a2comBox;
        private System.Windows.Forms.Button offlineButton;
        private System.Windows.Forms.TextBox comStatus;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ComboBox comList;
        private System.Windows.Forms.Label a2comSelect;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.GroupBox RateScalingBoxA;
        private System.Windows.Forms.Label bUnitsTxt;
        private System.Windows.Forms.Label lblsensorontime;
        private System.Windows.Forms.Label lblradiogroup;
        private System.Windows.Forms.ListView displayValuesViewA;
        private System.Windows.Forms.ColumnHeader item;
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.GroupBox LoggingBox;
        private System.Windows.Forms.NumericUpDown loggingIntervalVal;
        private System.Windows.Forms.Button logStartStopBtn;
        private System.Windows.Forms.Label logIntervalText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button loggingPathBtn;
        private System.Windows.Forms.TextBox loggingPath;
        private System.Windows.Forms.FolderBrowserDialog LoggingPathDialog;
        private System.Windows.Forms.Timer loggingTimer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader Units;
        private System.Windows.Forms.GroupBox SystemBox;
        private System.Windows.Forms.Label AUnitsTxt;
        private System.Windows.Forms.ComboBox unitsBCombo;
        private System.Windows.Forms.ComboBox unitsACombo;
        private System.Windows.Forms.ComboBox ColorComboBox;
        private System.Windows.Forms.Label ColorTxt;
        private System.Windows.Forms.ComboBox Limit2ColorComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Limit1ColorComboBox;
        private System.Windows.Forms.Label Limit1Colortxt;
        private System.Windows.Forms.ComboBox TimeBaseA;
        private System.Windows.Forms.Label TimeBaseATxt;
        private System.Windows.Forms.ComboBox TimeBaseB;
        private System.Windows.Forms.Label TimeBaseBTxt;
        private System.Windows.Forms.ComboBox DeciamalPlacesCB;
        private System.Windows.Forms.Label DecTxt;
        private System.Windows.Forms.TextBox SerialNumberDisp;
        private System.Windows.Forms.Label SNtxt;
        private System.Windows.Forms.NumericUpDown gateBNum;
        private System.Windows.Forms.NumericUpDown gateANum;
        private System.Windows.Forms.Label gateBtxt;
        private System.Windows.Forms.Label gateAtxt;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitsProgrammingToolStripMenuItem;
        private System.Windows.Forms.GroupBox LimitsBox;
        private System.Windows.Forms.TextBox Limit2Status;
        private System.Windows.Forms.TextBox Limit1Status;
        private System.Windows.Forms.Label Limit2Txt;
        private System.Windows.Forms.Label Limit1Txt;
        private System.Windows.Forms.ListView displayValuesViewB;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox RateScalingBoxB;
        private System.Windows.Forms.Button rateScalingASet;
        private System.Windows.Forms.Button rateScalingBSet;
        private System.Windows.Forms.Label liveDataALabel;
        private System.Windows.Forms.Label liveDataBLabel;
        private System.Windows.Forms.Button systemSettingsSet;
        private System.Windows.Forms.StatusStrip currentStatus;
        private System.Windows.Forms.ToolStripStatusLabel currentStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem analogOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ratioToolStripMenuItem;
        private System.Windows.Forms.ComboBox RateUnitsA;
        private System.Windows.Forms.Label RateUnitsAtxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox RateUnitsB;
        private System.Windows.Forms.ToolStripTextBox status;
        private System.Windows.Forms.Button configLimitBtn;
        private System.Windows.Forms.TextBox Limit2Type;
        private System.Windows.Forms.TextBox Limit1Type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox analogOutputType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button configAnalogOutBtn;
        private System.Windows.Forms.ToolStripMenuItem linearziationToolStripMenuItem;
        private System.Windows.Forms.TextBox modelNumberKey;
        private System.Windows.Forms.Label productLbl;
        public System.Windows.Forms.Timer pollingTimer;
        private System.Windows.Forms.TextBox kFactorAValue;
        private System.Windows.Forms.TextBox kFactorBValue;
        public System.Windows.Forms.ToolStripMenuItem superuserSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customUnitSettingsToolStripMenuItem;

        /// <summary>
        /// Double buffering is turned on before the controls are built. When a port name is given
        /// the form tries to open it at once; a failure leaves the connection controls ready for
        /// another try. That open runs before debug, getData and the regexes are assigned further
        /// down.
        /// </summary>
        public frmMX9000(String port)
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();

            serialPort = new SerialPort();

            if (port != null)
            {
                fillcombox(comList);
                comList.Text = port;
                currentStatusLabel.Text = "Connecting..";
                openButton_Click(this, null); // if it fails, it will allow the user to try again
            }

            // The word "Desktop" is a marker that logStartStopBtn_Click turns into the user's
            // desktop folder.
            loggingPath.Text = "Desktop";
            debug = new frmDebug(serialPort, this.Text);
            // 256 slots so any address from 1 to 255 can be used directly as an index.
            getData = new string[256];

            // Group 1 is the address digits, group 2 the rest of the line. "." does not match "\n"
            // and "$" matches before a final "\n", so "GOT 12:3\r\n" gives address 12 and "3\r";
            // StringParser trims the "\r".
            this.recieveGetCommandPattern = new Regex("GOT (\\d*):(.*$)");
            // Three dot-separated digit runs after a capital V, so "V1.1.2" yields 1, 1 and 2.
            this.versionGetCommandPattern = new Regex("V([0-9]*)\\.([0-9]*)\\.([0-9]*)");
        }

        /// <summary>
        /// Lists the names from frmMain.GetPortNames, sorts them with ComboBoxComparer, replaces
        /// the combo's items and selects the first. With no ports the combo is left empty with
        /// nothing selected.
        /// </summary>
        internal static void fillcombox(ComboBox comList)
        {
            ArrayList portlist = new ArrayList();
            string[] ss = frmMain.GetPortNames();
            foreach (string sn in ss)
            {
                portlist.Add(sn);
            }

            ComboBoxComparer comcomp = new ComboBoxComparer(true);
            portlist.Sort(comcomp);

            comList.Items.Clear();
            comList.Items.AddRange(portlist.ToArray());
            if (comList.Items.Count > 0)
            {
                comList.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Stops the polling timer and disables the settings controls and the Settings menu. Called
        /// before each Set sequence, when logging starts and when a child window opens;
        /// unlockButtons reverses it.
        /// </summary>
        public void lockButtons()
        {
            pollingTimer.Enabled = false;
            closeButton.Enabled = false;
            offlineButton.Enabled = false;
            refreshButton.Enabled = false;
            rateScalingASet.Enabled = false;
            rateScalingBSet.Enabled = false;
            systemSettingsSet.Enabled = false;
            configLimitBtn.Enabled = false;
			configAnalogOutBtn.Enabled = false;
            kFactorAValue.Enabled = false;
            kFactorBValue.Enabled = false;
            gateANum.Enabled = false;
            gateBNum.Enabled = false;
            unitsACombo.Enabled = false;
            unitsBCombo.Enabled = false;
            TimeBaseA.Enabled = false;
            TimeBaseB.Enabled = false;
            RateUnitsA.Enabled = false;
            RateUnitsB.Enabled = false;
            ColorComboBox.Enabled = false;
            Limit1ColorComboBox.Enabled = false;
            Limit2ColorComboBox.Enabled = false;
            DeciamalPlacesCB.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Restarts polling and enables the settings controls; Offline and Refresh are enabled only
        /// while the port is closed.
        /// </summary>
        public void unlockButtons()
        {
            pollingTimer.Enabled = true;
            closeButton.Enabled = true;
            offlineButton.Enabled = !serialPort.IsOpen;
            refreshButton.Enabled = !serialPort.IsOpen;
            rateScalingASet.Enabled = true;
            rateScalingBSet.Enabled = true;
            systemSettingsSet.Enabled = true;
            configLimitBtn.Enabled = true;
			configAnalogOutBtn.Enabled = true;
            kFactorAValue.Enabled = true;
            kFactorBValue.Enabled = true;
            gateANum.Enabled = true;
            gateBNum.Enabled = true;
            unitsACombo.Enabled = true;
            unitsBCombo.Enabled = true;
            TimeBaseA.Enabled = true;
            TimeBaseB.Enabled = true;
            RateUnitsA.Enabled = true;
            RateUnitsB.Enabled = true;
            ColorComboBox.Enabled = true;
            Limit1ColorComboBox.Enabled = true;
            Limit2ColorComboBox.Enabled = true;
            DeciamalPlacesCB.Enabled = true;
            settingsToolStripMenuItem.Enabled = true;
        }

        /*Serial Routines*/
        public void SendString(String s)
        {
            // Appends a carriage return, encodes as UTF-8 and writes. It then pumps the message
            // loop until the output buffer is empty, so the form stays responsive and Invoke calls
            // from the reader thread can run meanwhile. Does nothing when the port is closed.
            if (this.serialPort.IsOpen)
            {

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] bytesString = encoding.GetBytes(s + '\r');

                SendData(bytesString);

                while (serialPort.BytesToWrite > 0)
                {
                    Application.DoEvents();
                }

            }
        }

        /// <summary>
        /// Writes raw bytes; ignored when the port is closed.
        /// </summary>
        public void SendData(byte[] data)
        {
            if (this.serialPort.IsOpen)
                serialPort.Write(data, 0, data.Length);

        }

        /// <summary>
        /// Runs on the background thread. Reads one byte at a time and casts each to a char, so
        /// multibyte UTF-8 arrives as separate chars. A line ends at '\n' and keeps its terminator.
        /// Each line goes to the UI thread twice through Invoke, first to the debug terminal and
        /// then to StringParser, and Invoke waits for each before reading resumes.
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
                                string s = new_line.ToString();
                                // Cleared before the line is handled, so a line that makes the
                                // parser throw is not kept in front of the next one.
                                new_line = new StringBuilder();
                                // Removes 8 characters from the first ESC while the text still
                                // holds ESC followed by '[', so one 8-character sequence in front
                                // of "OK\r\n" leaves "OK\r\n". A removal that would run past the
                                // end throws, and the catch below drops that line.
                                while (s.Contains('\x1b' + "["))
                                {
                                    s = s.Remove(s.IndexOf('\x1b'), 8);
                                }

                                // Invoke blocks this thread until the UI thread services it, which
                                // happens while the UI thread pumps messages, for example in
                                // SendCommand's wait loop. An exception thrown by either call is
                                // carried back to this thread by Invoke.
                                this.Invoke(new StringDelegate(terminal_print), new object[] { s});
                                this.Invoke(new StringDelegate(this.StringParser), new object[] { s });
                            }

                        }
                    }


                }
                catch
                {

                }

                // Any exception in the pass is swallowed and the loop carries on; the 1 ms sleep
                // keeps the loop from spinning when no bytes are waiting.
                Thread.Sleep(1);
            }


        }

        /// <summary>
        /// Matches one received line against the command in curCommand and, on a fitting reply,
        /// sets curCommand to NONE or ABORT, which ends SendCommand's wait. Lines without the
        /// expected marker, and lines arriving when no command is pending, change nothing.
        /// </summary>
        private void StringParser(string s)
        {
            if (curCommand == SerialCommand.DISPLAY_VALUES)
            {
                if (s.Contains("dispvals"))
                {
                    string[] values = s.Split(':');
                    // The values are the text after the first ':', with the terminator trimmed so
                    // the last field compares cleanly. A line with no ':' makes the index throw,
                    // so the command stays pending until its timeout.
                    values[1] = values[1].TrimEnd(new char[] { '\r', '\n'});
                    string[] resString = values[1].Split(',');

                    // The log and header strings are rebuilt on every full poll. The logging timer
                    // writes whatever the last successful poll left in logString.
                    if (resString.Length == (int)MX9000PollingValueNames.MAX)
                    {
                        generateLogString(DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss"), resString);
                        // The header is built from the raw numeric unit codes, before
                        // updateFeildsFromPollingData rewrites them into text.
                        generateHeaderString(resString);
                    }

                    // Still called for a wrong field count; it then returns false, and the
                    // "Failed" message it leads to sets the ERROR state through
                    // currentStatusLabel_TextChanged.
                    if (!updateFeildsFromPollingData(resString))
                    {
                        currentStatusLabel.Text = "Failed to update feilds from polling data";
                    }

                    // The poll counts as answered whatever the field count, so SendCommand returns
                    // true even when the fields were not used.
                    this.curCommand = SerialCommand.NONE;
                }
            }
            else if (curCommand == SerialCommand.MX_SET)
            {
                // Any line containing "SET" ends the command; the rest of the reply is not
                // checked.
                if (s.Contains("SET"))
                {
                    // Sleeps 10 ms on the UI thread before releasing the waiting SendCommand.
                    Thread.Sleep(10);
                    this.curCommand = SerialCommand.NONE;
                }
            }
            else if (curCommand == SerialCommand.MX_GET)
            {
                if (s.Contains("GOT"))
                {
                    int addr;
                    Match match = this.recieveGetCommandPattern.Match(s);

                    if (match.Success)
                    {
                        if (int.TryParse(match.Groups[1].Value, out addr))
                        {
                            // Address 0, addresses of 256 or more and a non-numeric address are
                            // not stored, yet the GET still counts as answered. Only a line
                            // failing the pattern aborts.
                            if (addr < 256 && addr > 0)
                            {
                                getData[addr] = match.Groups[2].Value.TrimEnd('\r');
                            }
                        }
                        this.curCommand = SerialCommand.NONE;
                    }
                    else
                    {
                        this.curCommand = SerialCommand.ABORT;
                    }
                }
            }
            else if (curCommand == SerialCommand.MX_VERSION)
            {
                // Any line containing a capital V is taken as the reply; if it lacks the
                // three-number pattern the command aborts.
                if (s.Contains("V"))
                {
                    int major, minor, build;
                    Match match = this.versionGetCommandPattern.Match(s);

                    if (match.Success)
                    {
                        major = int.Parse(match.Groups[1].Value);
                        minor = int.Parse(match.Groups[2].Value);
                        build = int.Parse(match.Groups[3].Value);

                        version = new int[] { major, minor, build };
                        this.curCommand = SerialCommand.NONE;
                    }
                    else
                    {
                        this.curCommand = SerialCommand.ABORT;
                    }
                }
            }
        }


        /********************* Commands ******************************/

        public bool SendCommand(SerialCommand cmd, string cmdstring, int timeout)
        {
            // Sends one command line and waits up to timeout milliseconds for StringParser to
            // resolve it. Returns true only when the reply set NONE before the deadline, and false
            // on timeout, on ABORT, or when the port is closed, in which case nothing is sent.
            // With timeout 1000, a reply after 200 ms gives true and no reply gives false after
            // about a second. Both timers are paused so no tick starts a second command during the
            // wait.
            bool result = false;

            bool timerenabled = false;
            if (pollingTimer.Enabled)
            {
                pollingTimer.Enabled = false;
                timerenabled = true;
            }

            bool loggingEnabled = false;
            if (loggingTimer.Enabled)
            {
                loggingTimer.Enabled = false;
                loggingEnabled = true;
            }

            if (this.serialPort.IsOpen)
            {
                DateTime start = DateTime.Now.AddMilliseconds(timeout);
                // curCommand is set before the line goes out, so a reply processed while
                // SendString is still pumping is matched against this command.
                curCommand = cmd;
                curCommandSent = cmdstring;
                SendString(curCommandSent);

                // Busy-waits while pumping messages. The reply is handled inside DoEvents when the
                // reader thread's Invoke is serviced, and other UI events can run here too.
                while (curCommand != SerialCommand.NONE && curCommand != SerialCommand.ABORT)
                {
                    Application.DoEvents();

                    if (DateTime.Now >= start)
                    {
                        break;
                    }
                }

                // The time is tested again here, so a wait that reached the deadline counts as
                // failure even if curCommand changed on that last pass.
                if (DateTime.Now >= start || curCommand == SerialCommand.ABORT)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                result = false;
            }

            // Timers are restarted only if they were running on entry, so a caller that stopped
            // them keeps them stopped.
            if (timerenabled)
            {
                pollingTimer.Enabled = true;
            }

            if (loggingEnabled)
            {
                loggingTimer.Enabled = true;
            }

            return result;
        }

        public bool sendSetCommand(MX9000SetAddress addr, decimal value)
        {
            // The invariant culture keeps '.' as the separator, so 1.000m is sent as "1.000"
            // whatever the system locale.
            return sendSetCommand(addr, value.ToString(CultureInfo.InvariantCulture));
        }

        public bool sendSetCommand(MX9000SetAddress addr, int value)
        {
            return sendSetCommand(addr, value.ToString());
        }

        /// <summary>
        /// Builds "SET &lt;address number&gt; &lt;value&gt;" and waits one second for a reply
        /// containing "SET". A failure writes a "Failed" message to the status label, which sets
        /// the ERROR state. Every call then sleeps 10 ms on the UI thread, spacing out consecutive
        /// commands.
        /// </summary>
        public bool sendSetCommand(MX9000SetAddress addr, string value)
        {
            bool success = true;
            string cmdstring = string.Format("SET {0} {1}", (int)addr, value);

            success = SendCommand(SerialCommand.MX_SET, cmdstring, 1000);
            if (!success)
            {
                currentStatusLabel.Text = String.Format("Failed - Could not set '{0}' to '{1}'", addr, value);
            }

            Thread.Sleep(10);
            return success;
        }

        /// <summary>
        /// Builds "GET &lt;address number&gt;". On success the reply text sits in getData at that
        /// same address.
        /// </summary>
        public bool sendGetCommand(MX9000GetAddress addr)
        {
            bool success = true;
            string cmdstring = String.Format("GET {0}", (int)addr);
            success = SendCommand(SerialCommand.MX_GET, cmdstring, 1000);

            // On failure getData keeps whatever it held for that address before, so callers check
            // the return value before reading it.
            if (!success)
            {
                currentStatusLabel.Text = String.Format("Failed - Could not get '{0}'", addr);
            }

            Thread.Sleep(10);
            return success;
        }

        /// <summary>
        /// Sends "version"; on success the parsed numbers are in version. Unlike the GET and SET
        /// helpers it does not sleep afterwards.
        /// </summary>
        public bool getFWVersion()
        {
            bool success = true;
            string cmdstring = "version";

            success = SendCommand(SerialCommand.MX_VERSION, cmdstring, 1000);
            if (!success)
            {
                currentStatusLabel.Text = "Failed - Could not retrieve FW version";
            }

            return success;
        }


        /****************************** Display/Input Fields  *************************** */

        private void terminal_print(String s)
        {
            // Appends each received line, terminator included, to the debug window's terminal,
            // whether or not that window is shown.
            debug.debugterminal.AppendText(s);
        }
        
        /// <summary>
        /// Column titles carry the unit labels of the current poll. For example, a rate unit code
        /// of 1 with time base code 2 gives "Rate A (lt/hour)". TotalUnitsA and TotalUnitsB supply
        /// the total units for channel A and B.
        /// </summary>
        private void generateHeaderString(String[] values)
        {
            int rateUnit, timeBase, rateUnit2, timeBase2;
            // A code that fails to parse stays 0 and so reads "gal/second"; a code of 9 or more
            // for the rate unit gives "Err".
            int.TryParse(values[(int)MX9000PollingValueNames.TimeBaseA], out timeBase);
            int.TryParse(values[(int)MX9000PollingValueNames.TimeBaseB], out timeBase2);
            int.TryParse(values[(int)MX9000PollingValueNames.RateUnitsA], out rateUnit);
            int.TryParse(values[(int)MX9000PollingValueNames.RateUnitsB], out rateUnit2);

            headerString = String.Format("Date, Time, Rate A ({0}), Total A ({1}), Grand Total A ({2}), Rate B ({3}), Total B ({4}), Grand Total B ({5}), Limit 1 Status, Limit 2 Status",
                                getRateString(rateUnit, timeBase),
                                values[(int)MX9000PollingValueNames.TotalUnitsA],
                                values[(int)MX9000PollingValueNames.TotalUnitsA],
                                getRateString(rateUnit2, timeBase2),
                                values[(int)MX9000PollingValueNames.TotalUnitsB],
                                values[(int)MX9000PollingValueNames.TotalUnitsB]);
        }
        
        /// <summary>
        /// CSV row order follows the header: date and time, then A's rate, total and grand total,
        /// then B's, then the two limit states. The timestamp already holds the comma between date
        /// and time.
        /// </summary>
        private void generateLogString(string timestamp, string[] values)
        {
            logString = String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                    timestamp,
                    values[(int)MX9000PollingValueNames.RateA],
                    values[(int)MX9000PollingValueNames.TotalA],
                    values[(int)MX9000PollingValueNames.GrandTotalA],
                    values[(int)MX9000PollingValueNames.RateB],
                    values[(int)MX9000PollingValueNames.TotalB],
                    values[(int)MX9000PollingValueNames.GrandTotalB],
                    values[(int)MX9000PollingValueNames.Limit1Status],
                    values[(int)MX9000PollingValueNames.Limit2Status]);
        }

        /// <summary>
        /// Looks up both labels and joins them with '/': unit 7 with time base 0 gives
        /// "pulse/second", unit 9 with time base 1 gives "Err/minute".
        /// </summary>
        public string getRateString(int rateUnit, int timeBase)
        {
            
            string rateUnitString = rateUnit < RateUnitStrings.Length ?  RateUnitStrings[rateUnit] : "Err";
            string timeBaseString = timeBase < TimeBaseStrings.Length ? TimeBaseStrings[timeBase] : "Err";

            return String.Format("{0}/{1}", rateUnitString, timeBaseString);
        }

        /// <summary>
        /// Overwrites the first RateUnitStrings.Length items in place with "unit/time base" labels.
        /// List order stays the same, so the index sent as the rate unit code still matches. Time
        /// base 1 turns item 0 into "gal/minute".
        /// </summary>
        private void updateRateFields(ComboBox field, int timeBase)
        {
            for (int i = 0; i < RateUnitStrings.Length; i++)
            {
                field.Items[i] = getRateString(i, timeBase);
            }
        }

        /// <summary>
        /// Maps one full poll onto the live views and settings controls. Returns false,
        /// changing nothing, for any other field count. A refresh flag set to true means the
        /// controls are overwritten from the device. Otherwise they are compared against it, and
        /// the Set button turns yellow when they differ.
        /// </summary>
        bool updateFeildsFromPollingData(string[] values)
        {
            bool success = false;
            // needsSave records that some group was overwritten from the device on this poll;
            // unsaved records that some compared group differs from it.
            bool needsSave = false;
            bool unsaved = false;

            int rateUnitSTimeBase, rateUnitSTimeBase2, rateUnitSRateUnitsSelected, rateUnitSRateUnitsSelected2;
            // Codes that fail to parse below stay 0.
            rateUnitSTimeBase = rateUnitSTimeBase2 = rateUnitSRateUnitsSelected = rateUnitSRateUnitsSelected2 = 0;
                
            if (values.Length == (int)MX9000PollingValueNames.MAX)
            {
                int.TryParse(values[(int)MX9000PollingValueNames.TimeBaseA], out rateUnitSTimeBase);
                int.TryParse(values[(int)MX9000PollingValueNames.TimeBaseB], out rateUnitSTimeBase2);
                int.TryParse(values[(int)MX9000PollingValueNames.RateUnitsA], out rateUnitSRateUnitsSelected);
                int.TryParse(values[(int)MX9000PollingValueNames.RateUnitsB], out rateUnitSRateUnitsSelected2);
                
                // The unit and time base codes are replaced with text here, so any later use of
                // values sees labels rather than codes. The numeric codes survive only in the local
                // variables.
                values[(int)MX9000PollingValueNames.TimeBaseA] = rateUnitSTimeBase < TimeBaseStrings.Length ? TimeBaseStrings[rateUnitSTimeBase] : "Err";
                values[(int)MX9000PollingValueNames.TimeBaseB] = rateUnitSTimeBase2 < TimeBaseStrings.Length ? TimeBaseStrings[rateUnitSTimeBase2] : "Err";
                // The unit cells get the combined label, so rate code 1 with time base 3 becomes
                // "lt/day".
                values[(int)MX9000PollingValueNames.RateUnitsA] = getRateString(rateUnitSRateUnitsSelected, rateUnitSTimeBase);
                values[(int)MX9000PollingValueNames.RateUnitsB] = getRateString(rateUnitSRateUnitsSelected2, rateUnitSTimeBase2);
                

                // Rows 0 to 4 of each view are Rate, Total, Grand Total, K-Factor and Gate Time,
                // in the order InitializeComponent adds them; column 1 holds the value and column
                // 2 the units.
                displayValuesViewA.Items[0].SubItems[1].Text = values[(int)MX9000PollingValueNames.RateA];
                displayValuesViewB.Items[0].SubItems[1].Text = values[(int)MX9000PollingValueNames.RateB];

                displayValuesViewA.Items[1].SubItems[1].Text = values[(int)MX9000PollingValueNames.TotalA];
                displayValuesViewB.Items[1].SubItems[1].Text = values[(int)MX9000PollingValueNames.TotalB];

                displayValuesViewA.Items[2].SubItems[1].Text = values[(int)MX9000PollingValueNames.GrandTotalA];
                displayValuesViewB.Items[2].SubItems[1].Text = values[(int)MX9000PollingValueNames.GrandTotalB];

                displayValuesViewA.Items[3].SubItems[1].Text = values[(int)MX9000PollingValueNames.KFactorA];
                displayValuesViewB.Items[3].SubItems[1].Text = values[(int)MX9000PollingValueNames.KFactorB];

                displayValuesViewA.Items[4].SubItems[1].Text = values[(int)MX9000PollingValueNames.GateTimeA];
                displayValuesViewB.Items[4].SubItems[1].Text = values[(int)MX9000PollingValueNames.GateTimeB];

                displayValuesViewA.Items[0].SubItems[2].Text = values[(int)MX9000PollingValueNames.RateUnitsA];
                displayValuesViewB.Items[0].SubItems[2].Text = values[(int)MX9000PollingValueNames.RateUnitsB];

                displayValuesViewA.Items[1].SubItems[2].Text = values[(int)MX9000PollingValueNames.TotalUnitsA];
                displayValuesViewB.Items[1].SubItems[2].Text = values[(int)MX9000PollingValueNames.TotalUnitsB];

                // Grand Total shows the same units as Total.
                displayValuesViewA.Items[2].SubItems[2].Text = values[(int)MX9000PollingValueNames.TotalUnitsA];
                displayValuesViewB.Items[2].SubItems[2].Text = values[(int)MX9000PollingValueNames.TotalUnitsB];

                // Setting these texts fires the TextChanged handlers, which colour "On" yellow.
                Limit1Status.Text = values[(int)MX9000PollingValueNames.Limit1Status];
                Limit2Status.Text = values[(int)MX9000PollingValueNames.Limit2Status];

                if (updateSystemVars)
                {
                    // Overwriting these controls can fire their change handlers, which report
                    // CHANGES; the status chosen at the end of this method comes later and
                    // replaces it.
                    ColorComboBox.Text = values[(int)MX9000PollingValueNames.LCDColor];
                    Limit1ColorComboBox.Text = values[(int)MX9000PollingValueNames.Limit1Color];
                    Limit2ColorComboBox.Text = values[(int)MX9000PollingValueNames.Limit2Color];
                    DeciamalPlacesCB.Text = values[(int)MX9000PollingValueNames.DecimalPlaces];
                    SerialNumberDisp.Text = values[(int)MX9000PollingValueNames.SerialNumber];
                    needsSave = true;
                    updateSystemVars = false;
                    // Empty back colour plus visual styles returns the button to its normal look
                    // after a yellow highlight.
                    systemSettingsSet.BackColor = Color.Empty;
                    systemSettingsSet.UseVisualStyleBackColor = true;
                }
                else
                {
                    // Decimal places compare only the first character of each side, so two texts
                    // starting with the same character count as equal. Any difference turns Set
                    // yellow.
                    if (ColorComboBox.Text != values[(int)MX9000PollingValueNames.LCDColor] || Limit1ColorComboBox.Text != values[(int)MX9000PollingValueNames.Limit1Color] || Limit2ColorComboBox.Text != values[(int)MX9000PollingValueNames.Limit2Color] || DeciamalPlacesCB.Text[0] != values[(int)MX9000PollingValueNames.DecimalPlaces][0])
                    {
                        unsaved = true;
                        systemSettingsSet.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        systemSettingsSet.BackColor = Color.Empty;
                        systemSettingsSet.UseVisualStyleBackColor = true;
                    }
                }

                if (updateADispVars)
                {
                    // Parsed with the invariant culture. A value outside the control's Minimum and
                    // Maximum makes the assignment throw; the exception goes back to the reader
                    // thread and the poll then times out.
                    gateANum.Value = Convert.ToDecimal(values[(int)MX9000PollingValueNames.GateTimeA], CultureInfo.InvariantCulture);
                    kFactorAValue.Text = values[(int)MX9000PollingValueNames.KFactorA];
                    unitsACombo.Text = values[(int)MX9000PollingValueNames.TotalUnitsA];

                    // An out-of-range code shows "Err" instead of a selection. Selecting a time
                    // base also fires TimeBaseA_SelectedIndexChanged, which relabels RateUnitsA.
                    if (rateUnitSTimeBase < TimeBaseA.Items.Count)
                    {
                        TimeBaseA.SelectedIndex = rateUnitSTimeBase;
                    }
                    else
                    {
                        TimeBaseA.Text = "Err";
                    }

                    // Relabels the rate units for this time base before selecting one, so the
                    // selected text carries the right time base.
                    updateRateFields(RateUnitsA, rateUnitSTimeBase);
                    if (rateUnitSRateUnitsSelected < RateUnitsA.Items.Count)
                    {
                        RateUnitsA.SelectedIndex = rateUnitSRateUnitsSelected;
                    }
                    else
                    {
                        RateUnitsA.Text = "Err";
                    }

                    needsSave = true;
                    updateADispVars = false;
                    rateScalingASet.BackColor = Color.Empty;
                    rateScalingASet.UseVisualStyleBackColor = true;
                }
                else
                {
                    // Gate time compares as a decimal, so device "1" equals the control's 1.0. The
                    // k-factor and total units compare as text, so "1" and "1.000" count as
                    // different.
                    if (gateANum.Value != Convert.ToDecimal(values[(int)MX9000PollingValueNames.GateTimeA], CultureInfo.InvariantCulture) || kFactorAValue.Text != values[(int)MX9000PollingValueNames.KFactorA] || unitsACombo.Text != values[(int)MX9000PollingValueNames.TotalUnitsA] ||
                        TimeBaseA.SelectedIndex != rateUnitSTimeBase || RateUnitsA.SelectedIndex != rateUnitSRateUnitsSelected)
                    {
                        unsaved = true;
                        rateScalingASet.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        rateScalingASet.BackColor = Color.Empty;
                        rateScalingASet.UseVisualStyleBackColor = true;
                    }
                }

                if (updateBDispVars)
                {
                    // Channel B repeats the channel A steps with its own flag, controls and codes.
                    gateBNum.Value = Convert.ToDecimal(values[(int)MX9000PollingValueNames.GateTimeB], CultureInfo.InvariantCulture);
                    kFactorBValue.Text = values[(int)MX9000PollingValueNames.KFactorB];
                    unitsBCombo.Text = values[(int)MX9000PollingValueNames.TotalUnitsB];

                    if (rateUnitSTimeBase2 < TimeBaseB.Items.Count)
                    {
                        TimeBaseB.SelectedIndex = rateUnitSTimeBase2;
                    }
                    else
                    {
                        TimeBaseB.Text = "Err";
                    }

                    updateRateFields(RateUnitsB, rateUnitSTimeBase2);
                    if (rateUnitSRateUnitsSelected2 < RateUnitsB.Items.Count)
                    {
                        RateUnitsB.SelectedIndex = rateUnitSRateUnitsSelected2;
                    }
                    else
                    {
                        RateUnitsB.Text = "Err";
                    }
                    needsSave = true;
                    updateBDispVars = false;
                    rateScalingBSet.BackColor = Color.Empty;
                    rateScalingBSet.UseVisualStyleBackColor = true;
                }
                else
                {
                    if (gateBNum.Value != Convert.ToDecimal(values[(int)MX9000PollingValueNames.GateTimeB], CultureInfo.InvariantCulture) || kFactorBValue.Text != values[(int)MX9000PollingValueNames.KFactorB] || unitsBCombo.Text != values[(int)MX9000PollingValueNames.TotalUnitsB] ||
                        TimeBaseB.SelectedIndex != rateUnitSTimeBase2 || RateUnitsB.SelectedIndex != rateUnitSRateUnitsSelected2)
                    {
                        unsaved = true;
                        rateScalingBSet.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        rateScalingBSet.BackColor = Color.Empty;
                        rateScalingBSet.UseVisualStyleBackColor = true;
                    }
                }

                // Priority: any compared difference gives UNSAVED; otherwise an overwrite on this
                // poll gives "Saved."; otherwise OK. The first poll after a Set A click refreshes
                // A and, if B and System match, shows "Saved."; the next poll refreshes nothing
                // and shows "OK".
                if (needsSave && !unsaved)
                {
                    updateSettingsStatus(StatusType.SAVED);
                }
                else if (unsaved)
                {
                    updateSettingsStatus(StatusType.CHANGES);
                }
                else if (!unsaved && !needsSave)
                {
                    updateSettingsStatus(StatusType.OK);
                }

                success = true;
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Asks for the live values with "DISP VALS"; StringParser consumes the reply and updates
        /// the form. True means a "dispvals" line arrived within one second.
        /// </summary>
        bool display_values()
        {
            bool success;
            string cmdstring = "DISP VALS";
            success = SendCommand(SerialCommand.DISPLAY_VALUES, cmdstring, 1000);

            return success;
        }

		public void updateSettingsStatus(StatusType type)
        {
            // Returns without recording anything while the status box is null; otherwise it stores
            // the state in deviceStatus and paints the box. SAVING and OK share the same green and
            // differ only in text.
            if (status == null) return;
            deviceStatus = type;

            switch (type)
            {
                case StatusType.ERROR:
                    {
                        status.Text = "ERROR";
                        status.BackColor = Color.Red;
                        break;
                    }

                case StatusType.OK:
                    {
                        status.Text = "OK";
                        status.BackColor = Color.LightGreen;
                        break;
                    }
                case StatusType.CHANGES:
                    {
                        status.Text = "UNSAVED";
                        status.BackColor = Color.Yellow;
                        break;
                    }
                case StatusType.SAVING:
                    {
                        status.Text = "Saving...";
                        status.BackColor = Color.LightGreen;
                        break;
                    }
                case StatusType.SAVED:
                    {
                        status.Text = "Saved.";
                        status.BackColor = Color.Lime;
                        break;
                    }
                case StatusType.DISCONNECTED:
                    {
                        status.Text = "Disconnected";
                        status.BackColor = Color.White;
                        break;
                    }
            }
        }

        /// <summary>
        /// Codes 0 to 10 map to the names below; a larger code throws.
        /// </summary>
        public void updateAnalogType()
        {
            int analogOutputMode;
            string[] outputModeString = new string[] { "Fixed", "Rate A", "Total A", "Grand Total A", "Rate B", "Total B", "Grand Total B", "Ratio AB", "Ratio BA", "Rate A Minus B", "Disabled"};

            if (sendGetCommand(MX9000GetAddress.AnalogOutPutMode))
            {
                // A failed GET or a non-numeric reply leaves the text box unchanged.
                if (int.TryParse(getData[(int)MX9000GetAddress.AnalogOutPutMode], out analogOutputMode))
                {
                    analogOutputType.Text = outputModeString[analogOutputMode];
                }
            }
        }

        /// <summary>
        /// A GET that fails leaves the old text in place.
        /// </summary>
        public void updateLimitType()
        {
            int limit1Type, limit2Type;

            if (sendGetCommand(MX9000GetAddress.Limit1Type))
            {
                if (int.TryParse(getData[(int)MX9000GetAddress.Limit1Type], out limit1Type))
                {
                    Limit1Type.Text = getLimitString(limit1Type);
                }
            }

            if (sendGetCommand(MX9000GetAddress.Limit2Type))
            {
                if (int.TryParse(getData[(int)MX9000GetAddress.Limit2Type], out limit2Type))
                {
                    Limit2Type.Text = getLimitString(limit2Type);
                }
            }
        }

        /// <summary>
        /// Codes 0 to 5 have names; any other code gives "Unknown".
        /// </summary>
        private string getLimitString(int type)
        {
            string result = "Unknown";
            switch (type)
            {
                case 0:
                    {
                        result = "Off";
                        break;
                    }
                case 1:
                    {
                        result = "Cycle Output";
                        break;
                    }
                case 2:
                    {
                        result = "Rate";
                        break;
                    }
                case 3:
                    {
                        result = "Total";
                        break;
                    }
                case 4:
                    {
                        result = "Grand Total";
                        break;
                    }
                case 5:
                    {
                        result = "Ratio";
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Fills the model number box from the three config values and shows the Analog Output menu
        /// item only when the analog flag is 1. If any read fails, neither the box nor the menu
        /// item changes.
        /// </summary>
        public void updateSystemString()
        {
            int[] data = getSystemConfig();

            if (data != null && data.Length == 3)
            {
                modelNumberKey.Text = getSystemString(data[0], data[1], data[2]);

                if (data[2] == 1)
                {
                    analogOutToolStripMenuItem.Visible = true;
                }
                else
                {
                    analogOutToolStripMenuItem.Visible = false;
                }
            }
        }
        /// <summary>
        /// Needs all three GETs and all three parses to succeed. Otherwise it returns null.
        /// </summary>
        public int[] getSystemConfig()
        {
            // The && chain stops at the first failing GET, so later addresses are not requested.
            if (sendGetCommand(MX9000GetAddress.ModelNumber) &&
                sendGetCommand(MX9000GetAddress.OptionBoardNumber) &&
                sendGetCommand(MX9000GetAddress.AnalogActive))
            {
                int modelNumber, optionBoardNumber, analogActive;
                
                if (int.TryParse(getData[(int)MX9000GetAddress.ModelNumber], out modelNumber) &&
                    int.TryParse(getData[(int)MX9000GetAddress.OptionBoardNumber], out optionBoardNumber) &&
                    int.TryParse(getData[(int)MX9000GetAddress.AnalogActive], out analogActive))
                {
                    return new int[] { modelNumber, optionBoardNumber, analogActive };
                }
            }

            return null;
        }

        /// <summary>
        /// Builds "MX9-" + model letter + analog digit + "-" + option digit + "X"; the analog digit
        /// comes before the option digit though it is the last argument. Model 1, option 2, analog
        /// 1 gives "MX9-S4-2X". Any code past the end of its table gives "Unknown".
        /// </summary>
        private string getSystemString(int modelNumber, int optionBoardNumber, int analogActive)
        {
            string systemString = "Unknown";

            char[] modelChar = { 'X', 'S', 'D', 'R'};
            char[] optionsChar = { 'X', '1', '2' };
            char[] analogChar = { 'X', '4' };

            if (modelNumber < 4 && optionBoardNumber < 3 && analogActive < 2)
            {
                systemString = String.Format("MX9-{0}{1}-{2}X", modelChar[modelNumber], analogChar[analogActive],optionsChar[optionBoardNumber]);
            }

            return systemString;
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            fillcombox(comList);
        }

        /// <summary>
        /// Only names starting with "COM" are tried. The port runs at 115200 baud, 8 data bits, no
        /// parity, one stop bit, no handshake, with DTR and RTS low. On success the controls are
        /// unlocked, which also starts polling, and the reader thread starts as a background thread
        /// so it does not keep the process alive. A failed open only reports the failure.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            if (comList.Text.StartsWith("COM") && !this.serialPort.IsOpen)
            {
                this.serialPort.PortName = comList.Text;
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
                    closeButton.Enabled = true;
                    openButton.Enabled = false;
                    refreshButton.Enabled = false;
                    offlineButton.Enabled = false;
                    unlockButtons();

                    // The flag is set before the thread starts so the thread's first loop test
                    // passes.
                    serialReaderEnabled = true;
                    this.reader = new Thread(SerialReader);
                    reader.IsBackground = true;
                    reader.Start();

                    currentStatusLabel.Text = "OK - Connected";
                }
                catch (Exception)
                {
                    comStatus.Text = "Failed to Open " + this.serialPort.PortName;
                    currentStatusLabel.Text = "Failed to connect";
                }
            }
            else if (this.serialPort.IsOpen)
            {
                // Port already open: only the connection controls are brought in line.
                comStatus.Text = this.serialPort.PortName + " Open";
                closeButton.Enabled = true;
                openButton.Enabled = false;
                refreshButton.Enabled = false;
                offlineButton.Enabled = false;
            }
            else
                comStatus.Text = "No COM port selected";
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Clears the reader flag and pumps messages once so Invoke calls already waiting on
            // the UI thread can finish, then closes the port. lockButtons stops polling, and only
            // the connection buttons are enabled again.
            serialReaderEnabled = false;
            Application.DoEvents(); //allow reader to finish

            if (this.serialPort.IsOpen)
                this.serialPort.Close();
            comStatus.Text = this.serialPort.PortName + " Closed";
            currentStatusLabel.Text = "Disconnected";

            updateSettingsStatus(StatusType.DISCONNECTED);

            lockButtons();
            openButton.Enabled = true;
            refreshButton.Enabled = true;
            closeButton.Enabled = false;
            offlineButton.Enabled = true;
        }

        private void offlineButton_Click(object sender, EventArgs e)
        {
            // Toggles on the button caption. Offline unlocks the settings controls with no port
            // open, so every command fails at once in SendCommand. Going back online refills the
            // port list and locks the settings again.
            if (offlineButton.Text == "Offline")
            {
                offlineButton.Text = "Online";
                comStatus.Text = "Offline Mode";
                unlockButtons();
                comList.Enabled = closeButton.Enabled = openButton.Enabled = refreshButton.Enabled = false;
            }
            else
            {
                offlineButton.Text = "Offline";
                fillcombox(comList);
                comStatus.Text = "No COM Port Open";
                lockButtons();
                comList.Enabled = openButton.Enabled = refreshButton.Enabled = offlineButton.Enabled = true;
                closeButton.Enabled = false;
            }
        }

        /// <summary>
        /// Both Debug Terminal menu handlers show the same window created in the constructor.
        /// </summary>
        private void debugTerminalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            debug.Show();
            debug.Focus();
        }

        private void frmMX9000_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing only when deviceStatus is CHANGES; answering No cancels the
            // close. After that the reader is stopped, the port closed, each child window closed
            // and the debug window disposed.
            if (deviceStatus == StatusType.CHANGES)
            {
                if(MessageBox.Show("You have unsaved changes. Are you sure you want to close?", "Unsaved Changes", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            serialReaderEnabled = false;
            if (this.serialPort.IsOpen)
            {
                Application.DoEvents(); //allow reader to finish
                this.serialPort.Close();
            }

            // Ends only once each closed child has left FormList, since nothing in this loop
            // removes it.
            while (this.FormList.Count > 0)
            {
                // close any child windows
                Form f = (Form)this.FormList[0];
                f.Close();
            }

            this.debug.Close();
            debug.Dispose();
        }

        private void pollingTimer_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms while enabled; with the port closed the poll fails at once.
            // Afterwards, any colour combo whose text contains "Err" is reset to Green, index 0,
            // and all system settings are written back through systemSettingsSet_Click.
            if (display_values())
            {
                currentStatusLabel.Text = "OK";
            }
            else
            {
                currentStatusLabel.Text = "Failed - Cannot poll device";
            }

            bool diffFound = false;
            if (ColorComboBox.Text.Contains("Err"))
            {
                ColorComboBox.SelectedIndex = 0;
                ColorComboBox.Text = "Green";
                diffFound = true;
            }
            if (Limit1ColorComboBox.Text.Contains("Err"))
            {
                Limit1ColorComboBox.SelectedIndex = 0;
                Limit1ColorComboBox.Text = "Green";
                diffFound = true;
            }
            if (Limit2ColorComboBox.Text.Contains("Err"))
            {
                Limit2ColorComboBox.SelectedIndex = 0;
                Limit2ColorComboBox.Text = "Green";
                diffFound = true;
            }

            if (diffFound)
            {
                // system needs updating
                systemSettingsSet_Click(this, new EventArgs());
            }
        }

        private void loggingPathBtn_Click(object sender, EventArgs e)
        {
            if (LoggingPathDialog.ShowDialog() == DialogResult.OK)
            {
                this.loggingPath.Text = LoggingPathDialog.SelectedPath;
            }
        }

        private void logStartStopBtn_Click(object sender, EventArgs e)
        {
            // Refuses to start while there are unsaved changes. Starting opens a new CSV, writes
            // headerString and the latest logString at once, then lets loggingTimer poll and
            // append every interval. lockButtons stops the polling timer, so during logging only
            // loggingTimer talks to the device. Stopping closes the file and unlocks.
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you start logging.");
                return;
            }

            if (logStartStopBtn.Text.Contains("Start logging"))
            {
                string path;

                if (this.loggingPath.Text == "Desktop")
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
                else
                {
                    path = this.loggingPath.Text;
                }
                // The timestamp in the name, down to the second, gives each run a new file.
                string filename = "MX9000Log_" + DateTime.Now.ToString("yyyy_MM_dd_HHmmss") + ".csv";

                mxLogger = new Logger(filename, path);
                mxLogger.Open(false);
                // Both strings come from the latest full poll; before any such poll they are still
                // null.
                mxLogger.AppendToCSVLog(headerString, false);
                mxLogger.AppendToCSVLog(logString, false);

                // Start logging
                logStartStopBtn.Text = "Stop logging";
                // Seconds to milliseconds: the default 5 gives 5000 ms, and the control allows 1
                // to 3600.
                loggingTimer.Interval = ((int)this.loggingIntervalVal.Value) * 1000;
                loggingTimer.Enabled = true;
                loggingPathBtn.Enabled = false;
                loggingPath.Enabled = false;
                lockButtons();
            }
            else
            {
                if (mxLogger.isOpen)
                    mxLogger.Close(false);
                logStartStopBtn.Text = "Start logging";
                loggingTimer.Enabled = false;
                loggingPathBtn.Enabled = true;
                loggingPath.Enabled = true;
                unlockButtons();
            }
        }

        private void loggingTimer_Tick(object sender, EventArgs e)
        {
            if (display_values())
            {
                currentStatusLabel.Text = "OK";
            }
            else
            {
                currentStatusLabel.Text = "Failed - Cannot poll device";
            }

            // If the poll failed, logString is unchanged and the previous row, its timestamp
            // included, is written again.
            if (mxLogger.isOpen)
            {
                mxLogger.AppendToCSVLog(logString, false);
            }

        }

        private void serialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            debug.Show();
            debug.Focus();
        }

        /// <summary>
        /// Each edit handler only sets the UNSAVED state; the Set buttons are what send values to
        /// the device.
        /// </summary>
        private void kFactorAValue_TextChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void kFactorBValue_TextChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void gateANum_ValueChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void gateBNum_ValueChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void unitsACombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void unitsBCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void ColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void Limit1ColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void Limit2ColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }


        /// <summary>
        /// Besides marking changes, relabels the rate unit items for the newly chosen time base.
        /// </summary>
        private void TimeBaseA_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
            updateRateFields(RateUnitsA, TimeBaseA.SelectedIndex);
        }

        private void TimeBaseB_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
            updateRateFields(RateUnitsB, TimeBaseB.SelectedIndex);
        }

        private void DeciamalPlacesCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void PollingIntervalValue_ValueChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void RateUnitsA_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void RateUnitsB_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSettingsStatus(StatusType.CHANGES);
        }

        private void limitsProgrammingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Blocked while there are unsaved changes. The window receives the shared serial port
            // and this form, is tracked in FormList so closing this form closes it, and opens
            // modeless. Polling stays stopped and the controls locked until unlockButtons is
            // called again.
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you modify the Limit settings.");
                return;
            }

            frmLimits limits = new frmLimits(this.serialPort, this);
            FormList.Add(limits);
            lockButtons();
            limits.Show();
        }

        private void analogOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the limits window, for the analog output window.
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you modify the Analog output settings.");
                return;
            }

            frmAnalogOut updateAnalogwindow = new frmAnalogOut(this.serialPort, this);
            FormList.Add(updateAnalogwindow);
            lockButtons();
            updateAnalogwindow.Show();
        }

        private void ratioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the limits window, for the ratio window.
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you modify the Ratio settings.");
                return;
            }

            frmRatio updateRatioWindow = new frmRatio(this.serialPort, this);
            FormList.Add(updateRatioWindow);
            lockButtons();
            updateRatioWindow.Show();
        }

        private void linearziationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the limits window, for the linearization window.
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you modify the Linearization table settings");
                return;
            }

            frmLinearization updateLinearizationTableWindow = new frmLinearization(this.serialPort, this);
            FormList.Add(updateLinearizationTableWindow);
            lockButtons();
            updateLinearizationTableWindow.Show();
        }

        private void customUnitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceStatus == StatusType.CHANGES)
            {
                MessageBox.Show("Please save your changes before you modify the Custom Unit settings");
                return;
            }
            // This window receives only the form, not the serial port.
            frmCustomUnitSettings updateCustomSettings = new frmCustomUnitSettings(this);
            FormList.Add(updateCustomSettings);
            lockButtons();
            updateCustomSettings.Show();
        }

        public void superuserSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other settings windows, this one opens even with unsaved changes.
            frmMXSuperUser superSettings = new frmMXSuperUser(this.serialPort, this);
            FormList.Add(superSettings);
            lockButtons();
            superSettings.Show();
        }

        private void rateScalingASet_Click(object sender, EventArgs e)
        {
            // Sends the five channel A settings in order: k-factor, gate time, total units, time
            // base, rate units. The first failure stops the rest, so a k-factor text of "abc"
            // fails to parse and nothing is sent. Combo indexes are sent as the codes, the same
            // codes the poll reports. On success the status goes to "Saving...", and
            // updateADispVars makes the next poll reload channel A's controls from the device.
            lockButtons();

            bool failed = false;

            currentStatusLabel.Text = "Setting Rate/Scaling A Settings... ";
            decimal kFactorRate;

            // NumberStyles.Number allows thousands separators, and the invariant culture uses ','
            // for them, so "1,000" parses as 1000, not 1.
            if (decimal.TryParse(kFactorAValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out kFactorRate))
            {
                if (sendSetCommand(MX9000SetAddress.kFactorRate, kFactorRate))
                {
                    currentStatusLabel.Text = "Set kFactorRate A";
                }
                else
                {
                    failed = true;
                }
            }
            else
            {
                failed = true;
            }

            // !failed is tested first so no later SET is sent once a step has failed.
            if (!failed && sendSetCommand(MX9000SetAddress.GateTime_Rate, gateANum.Value))
            {
                currentStatusLabel.Text = "Set Gate Time A";
            }
            else
            {
                failed = true;
            }


            if (!failed && sendSetCommand(MX9000SetAddress.TotalUnitsSelectedString, unitsACombo.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Total Units A";
            }
            else
            {
                failed = true;
            }

            if (!failed && sendSetCommand(MX9000SetAddress.TimeUnitsSelectedString, TimeBaseA.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Time Base A";
            }
            else
            {
                failed = true;
            }

            if (!failed && sendSetCommand(MX9000SetAddress.RateUnitsSelectedString, RateUnitsA.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Rate Units A";
            }
            else
            {
                failed = true;
            }

            if (failed)
            {
                currentStatusLabel.Text = "Failed setting rate/scaling A settings";
            }
            else
            {
                // The "OK" text sets the OK state through currentStatusLabel_TextChanged; SAVING
                // then replaces it until the next poll decides.
                currentStatusLabel.Text = "OK";
                updateSettingsStatus(StatusType.SAVING);
            }

            unlockButtons();

            // Set after unlocking; the next poll copies the device's channel A values into the
            // controls.
            updateADispVars = true;
        }

        private void rateScalingBSet_Click(object sender, EventArgs e)
        {
             // Same sequence as rateScalingASet_Click for channel B, with the B addresses and
             // controls.
             lockButtons();
            
            bool failed = false;
			
			currentStatusLabel.Text = "Setting Rate/Scaling B Settings... ";
            
            decimal kFactorRate;

            if (decimal.TryParse(kFactorBValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out kFactorRate))
            {
                if (sendSetCommand(MX9000SetAddress.kFactorRate2, kFactorRate))
                {
                    currentStatusLabel.Text = "Set kFactorRate B";
                }
                else
                {
                    failed = true;
                }
            }
            else
            {
                failed = true;
            }

            if (!failed && sendSetCommand(MX9000SetAddress.GateTime2_Rate2, gateBNum.Value))
            {
                currentStatusLabel.Text = "Set Gate Time B";
            }
            else
            {
                failed = true;
            }


            if (!failed && sendSetCommand(MX9000SetAddress.TotalUnitsSelectedString2, unitsBCombo.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Total Units B";
            }
            else
            {
                failed = true;
            }

            if (!failed && sendSetCommand(MX9000SetAddress.TimeUnitsSelectedString2, TimeBaseB.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Time Base B";
            }
            else
            {
                failed = true;
            }

            if (!failed && sendSetCommand(MX9000SetAddress.RateUnitsSelectedString2, RateUnitsB.SelectedIndex))
            {
                currentStatusLabel.Text = "Set Rate Units B";
            }
            else
            {
                failed = true;
            }


            if (failed)
            {
                currentStatusLabel.Text = "Failed setting rate/scaling B settings ";
            }
            else
            {
                currentStatusLabel.Text = "OK";
                updateSettingsStatus(StatusType.SAVING);
            }

            unlockButtons();
            updateBDispVars = true;
        }

        private void systemSettingsSet_Click(object sender, EventArgs e)
        {
            
            // Sends LCD colour, limit 1 colour, limit 2 colour and decimal places as index + 1, so
            // Green sends 1 and decimal places "2" sends 2; with nothing selected the index is -1
            // and 0 is sent. Unlike the channel Set buttons, each SET is tried even after an
            // earlier one fails. It then sets updateSystemVars and polls at once, so the system
            // controls are reloaded from the device.
            lockButtons();

            bool failed = false;

            currentStatusLabel.Text = "Setting System Settings...";

            if (sendSetCommand(MX9000SetAddress.ScreenColor, ColorComboBox.SelectedIndex + 1))
            {
                currentStatusLabel.Text = "Set LCD Color";
            }
            else
            {
                failed = true;
            }

            if (sendSetCommand(MX9000SetAddress.WarningColor, Limit1ColorComboBox.SelectedIndex + 1))
            {
                currentStatusLabel.Text = "Set Limit 1 Color";
            }
            else
            {
                failed = true;
            }

            if (sendSetCommand(MX9000SetAddress.AlarmColor, Limit2ColorComboBox.SelectedIndex + 1))
            {
                currentStatusLabel.Text = "Set Limit 2 Color";
            }
            else
            {
                failed = true;
            }

            if (sendSetCommand(MX9000SetAddress.DecimalPlaces, DeciamalPlacesCB.SelectedIndex + 1))
            {
                currentStatusLabel.Text = "Set Decimal places";
            }
            else
            {
                failed = true;
            }


            if (failed)
            {
                currentStatusLabel.Text = "Failed setting system settings";
            }
            else
            {
                currentStatusLabel.Text = "OK";
                updateSettingsStatus(StatusType.SAVING);
            }

            unlockButtons();
            updateSystemVars = true;
            display_values();
        }

        private void currentStatusLabel_TextChanged(object sender, EventArgs e)
        {
           // Text containing "OK" gives OK, which includes "OK - Connected"; otherwise text
           // containing "Failed" gives ERROR; any other text leaves the state alone.
           if (currentStatusLabel.Text.Contains("OK"))
            {
                updateSettingsStatus(StatusType.OK);
            }
            else if (currentStatusLabel.Text.Contains("Failed"))
            {
                updateSettingsStatus(StatusType.ERROR);
            }
        }

        private void frmMX9000_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown and reads firmware version, limit types, analog
            // output mode and model configuration, one command after another. The custom unit menu
            // item appears only for version 1.1 with build 2 or later, so 1.1.2 shows it and 1.2.0
            // does not.
            getFWVersion();
            updateLimitType();
            updateAnalogType();
            updateSystemString();

            if (this.version != null)
            {
                if (this.version[0] == 1 && this.version[1] == 1 && this.version[2] >= 2)
                {
                    this.customUnitSettingsToolStripMenuItem.Visible = true;
                }
            }
        }

        private void configLimitBtn_Click(object sender, EventArgs e)
        {
            // Both Configure buttons reuse the matching menu handlers, unsaved-changes check
            // included.
            limitsProgrammingToolStripMenuItem_Click(this, new EventArgs());
        }

        private void configAnalogOutBtn_Click(object sender, EventArgs e)
        {
            analogOutToolStripMenuItem_Click(this, new EventArgs());
        }

        private void Limit1Status_TextChanged(object sender, EventArgs e)
        {
            // Text other than "On" or "Off" keeps the current background colour.
            if (this.Limit1Status.Text == "On")
            {
                this.Limit1Status.BackColor = System.Drawing.Color.Yellow;
            }
            else if (this.Limit1Status.Text == "Off")
            {
                this.Limit1Status.BackColor = System.Drawing.Color.Empty;
            }
        }

        private void Limit2Status_TextChanged(object sender, EventArgs e)
        {
            if (this.Limit2Status.Text == "On")
            {
                this.Limit2Status.BackColor = System.Drawing.Color.Yellow;
            }
            else if (this.Limit2Status.Text == "Off")
            {
                this.Limit2Status.BackColor = System.Drawing.Color.Empty;
            }
        }


        protected override void Dispose(bool disposing)
        {
            // The designer container holds both timers, so disposing it disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Other methods rely on several of its choices: the row order of both
        /// value views, and the nine rate and total unit items in the order of RateUnitStrings.
        /// They also rely on the four time base items, the colour items Green, Blue, Red whose
        /// index + 1 is sent, and decimal places items 1 to 3. pollingTimer starts enabled at 1000
        /// ms, and the custom unit and superuser menu items start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Rate",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Total",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Grand Total",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "K-Factor",
            "--",
            "pulses/Gal"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gate Time",
            "--",
            "s"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Rate",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Total",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Grand Total",
            "--",
            "--"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "K-Factor",
            "--",
            "pulses/Gal"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gate Time",
            "--",
            "s"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMX9000));
            this.a2comBox = new System.Windows.Forms.GroupBox();
            this.offlineButton = new System.Windows.Forms.Button();
            this.comStatus = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.comList = new System.Windows.Forms.ComboBox();
            this.a2comSelect = new System.Windows.Forms.Label();
            this.openButton = new System.Windows.Forms.Button();
            this.RateScalingBoxA = new System.Windows.Forms.GroupBox();
            this.kFactorAValue = new System.Windows.Forms.TextBox();
            this.RateUnitsAtxt = new System.Windows.Forms.Label();
            this.RateUnitsA = new System.Windows.Forms.ComboBox();
            this.rateScalingASet = new System.Windows.Forms.Button();
            this.gateANum = new System.Windows.Forms.NumericUpDown();
            this.gateAtxt = new System.Windows.Forms.Label();
            this.TimeBaseA = new System.Windows.Forms.ComboBox();
            this.TimeBaseATxt = new System.Windows.Forms.Label();
            this.unitsACombo = new System.Windows.Forms.ComboBox();
            this.AUnitsTxt = new System.Windows.Forms.Label();
            this.lblradiogroup = new System.Windows.Forms.Label();
            this.gateBNum = new System.Windows.Forms.NumericUpDown();
            this.TimeBaseB = new System.Windows.Forms.ComboBox();
            this.gateBtxt = new System.Windows.Forms.Label();
            this.TimeBaseBTxt = new System.Windows.Forms.Label();
            this.unitsBCombo = new System.Windows.Forms.ComboBox();
            this.bUnitsTxt = new System.Windows.Forms.Label();
            this.lblsensorontime = new System.Windows.Forms.Label();
            this.displayValuesViewA = new System.Windows.Forms.ListView();
            this.item = new System.Windows.Forms.ColumnHeader();
            this.value = new System.Windows.Forms.ColumnHeader();
            this.Units = new System.Windows.Forms.ColumnHeader();
            this.pollingTimer = new System.Windows.Forms.Timer(this.components);
            this.LoggingBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.loggingPathBtn = new System.Windows.Forms.Button();
            this.loggingPath = new System.Windows.Forms.TextBox();
            this.loggingIntervalVal = new System.Windows.Forms.NumericUpDown();
            this.logStartStopBtn = new System.Windows.Forms.Button();
            this.logIntervalText = new System.Windows.Forms.Label();
            this.LoggingPathDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.loggingTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limitsProgrammingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearziationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customUnitSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status = new System.Windows.Forms.ToolStripTextBox();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.superuserSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemBox = new System.Windows.Forms.GroupBox();
            this.modelNumberKey = new System.Windows.Forms.TextBox();
            this.productLbl = new System.Windows.Forms.Label();
            this.systemSettingsSet = new System.Windows.Forms.Button();
            this.Limit2ColorComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SerialNumberDisp = new System.Windows.Forms.TextBox();
            this.SNtxt = new System.Windows.Forms.Label();
            this.DeciamalPlacesCB = new System.Windows.Forms.ComboBox();
            this.Limit1ColorComboBox = new System.Windows.Forms.ComboBox();
            this.DecTxt = new System.Windows.Forms.Label();
            this.Limit1Colortxt = new System.Windows.Forms.Label();
            this.ColorComboBox = new System.Windows.Forms.ComboBox();
            this.ColorTxt = new System.Windows.Forms.Label();
            this.LimitsBox = new System.Windows.Forms.GroupBox();
            this.configLimitBtn = new System.Windows.Forms.Button();
            this.Limit2Type = new System.Windows.Forms.TextBox();
            this.Limit1Type = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Limit2Status = new System.Windows.Forms.TextBox();
            this.Limit1Status = new System.Windows.Forms.TextBox();
            this.Limit2Txt = new System.Windows.Forms.Label();
            this.Limit1Txt = new System.Windows.Forms.Label();
            this.displayValuesViewB = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.RateScalingBoxB = new System.Windows.Forms.GroupBox();
            this.kFactorBValue = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rateScalingBSet = new System.Windows.Forms.Button();
            this.RateUnitsB = new System.Windows.Forms.ComboBox();
            this.liveDataALabel = new System.Windows.Forms.Label();
            this.liveDataBLabel = new System.Windows.Forms.Label();
            this.currentStatus = new System.Windows.Forms.StatusStrip();
            this.currentStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.analogOutputType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.configAnalogOutBtn = new System.Windows.Forms.Button();
            this.a2comBox.SuspendLayout();
            this.RateScalingBoxA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gateANum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gateBNum)).BeginInit();
            this.LoggingBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loggingIntervalVal)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SystemBox.SuspendLayout();
            this.LimitsBox.SuspendLayout();
            this.RateScalingBoxB.SuspendLayout();
            this.currentStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // a2comBox
            // 
            this.a2comBox.Controls.Add(this.offlineButton);
            this.a2comBox.Controls.Add(this.comStatus);
            this.a2comBox.Controls.Add(this.closeButton);
            this.a2comBox.Controls.Add(this.refreshButton);
            this.a2comBox.Controls.Add(this.comList);
            this.a2comBox.Controls.Add(this.a2comSelect);
            this.a2comBox.Controls.Add(this.openButton);
            this.a2comBox.Location = new System.Drawing.Point(16, 28);
            this.a2comBox.Name = "a2comBox";
            this.a2comBox.Size = new System.Drawing.Size(233, 97);
            this.a2comBox.TabIndex = 1;
            this.a2comBox.TabStop = false;
            this.a2comBox.Text = "Connection";
            // 
            // offlineButton
            // 
            this.offlineButton.Location = new System.Drawing.Point(156, 66);
            this.offlineButton.Name = "offlineButton";
            this.offlineButton.Size = new System.Drawing.Size(67, 23);
            this.offlineButton.TabIndex = 6;
            this.offlineButton.Text = "Offline";
            this.offlineButton.UseVisualStyleBackColor = true;
            this.offlineButton.Click += new System.EventHandler(this.offlineButton_Click);
            // 
            // comStatus
            // 
            this.comStatus.Location = new System.Drawing.Point(13, 37);
            this.comStatus.Name = "comStatus";
            this.comStatus.ReadOnly = true;
            this.comStatus.Size = new System.Drawing.Size(209, 20);
            this.comStatus.TabIndex = 5;
            this.comStatus.TabStop = false;
            this.comStatus.Text = "No COM Port Open";
            this.comStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // closeButton
            // 
            this.closeButton.Enabled = false;
            this.closeButton.Location = new System.Drawing.Point(84, 66);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(67, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(170, 11);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(52, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.TabStop = false;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // comList
            // 
            this.comList.FormattingEnabled = true;
            this.comList.Location = new System.Drawing.Point(72, 12);
            this.comList.Name = "comList";
            this.comList.Size = new System.Drawing.Size(92, 21);
            this.comList.TabIndex = 0;
            this.comList.TabStop = false;
            // 
            // a2comSelect
            // 
            this.a2comSelect.AutoSize = true;
            this.a2comSelect.Location = new System.Drawing.Point(10, 16);
            this.a2comSelect.Name = "a2comSelect";
            this.a2comSelect.Size = new System.Drawing.Size(56, 13);
            this.a2comSelect.TabIndex = 1;
            this.a2comSelect.Text = "COM Port:";
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(11, 66);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(67, 23);
            this.openButton.TabIndex = 2;
            this.openButton.Text = "Open";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // RateScalingBoxA
            // 
            this.RateScalingBoxA.BackColor = System.Drawing.SystemColors.Control;
            this.RateScalingBoxA.Controls.Add(this.kFactorAValue);
            this.RateScalingBoxA.Controls.Add(this.RateUnitsAtxt);
            this.RateScalingBoxA.Controls.Add(this.RateUnitsA);
            this.RateScalingBoxA.Controls.Add(this.rateScalingASet);
            this.RateScalingBoxA.Controls.Add(this.gateANum);
            this.RateScalingBoxA.Controls.Add(this.gateAtxt);
            this.RateScalingBoxA.Controls.Add(this.TimeBaseA);
            this.RateScalingBoxA.Controls.Add(this.TimeBaseATxt);
            this.RateScalingBoxA.Controls.Add(this.unitsACombo);
            this.RateScalingBoxA.Controls.Add(this.AUnitsTxt);
            this.RateScalingBoxA.Controls.Add(this.lblradiogroup);
            this.RateScalingBoxA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RateScalingBoxA.Location = new System.Drawing.Point(16, 285);
            this.RateScalingBoxA.Name = "RateScalingBoxA";
            this.RateScalingBoxA.Size = new System.Drawing.Size(233, 186);
            this.RateScalingBoxA.TabIndex = 6;
            this.RateScalingBoxA.TabStop = false;
            this.RateScalingBoxA.Text = "Rate/Scaling A";
            // 
            // kFactorAValue
            // 
            this.kFactorAValue.Location = new System.Drawing.Point(120, 17);
            this.kFactorAValue.Name = "kFactorAValue";
            this.kFactorAValue.Size = new System.Drawing.Size(100, 20);
            this.kFactorAValue.TabIndex = 43;
            this.kFactorAValue.Text = "1.000";
            this.kFactorAValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kFactorAValue.TextChanged += new System.EventHandler(this.kFactorAValue_TextChanged);
            // 
            // RateUnitsAtxt
            // 
            this.RateUnitsAtxt.AutoSize = true;
            this.RateUnitsAtxt.Location = new System.Drawing.Point(4, 127);
            this.RateUnitsAtxt.Name = "RateUnitsAtxt";
            this.RateUnitsAtxt.Size = new System.Drawing.Size(67, 13);
            this.RateUnitsAtxt.TabIndex = 42;
            this.RateUnitsAtxt.Text = "Rate Units A";
            // 
            // RateUnitsA
            // 
            this.RateUnitsA.FormattingEnabled = true;
            this.RateUnitsA.Items.AddRange(new object[] {
            "Gallons",
            "Liters",
            "CC",
            "Barrels",
            "ML",
            "Cubic Meters",
            "Ounces",
            "Pulses",
            "Custom"});
            this.RateUnitsA.Location = new System.Drawing.Point(120, 124);
            this.RateUnitsA.Name = "RateUnitsA";
            this.RateUnitsA.Size = new System.Drawing.Size(100, 21);
            this.RateUnitsA.TabIndex = 41;
            this.RateUnitsA.Text = "--";
            this.RateUnitsA.SelectedIndexChanged += new System.EventHandler(this.RateUnitsA_SelectedIndexChanged);
            // 
            // rateScalingASet
            // 
            this.rateScalingASet.Location = new System.Drawing.Point(8, 151);
            this.rateScalingASet.Name = "rateScalingASet";
            this.rateScalingASet.Size = new System.Drawing.Size(214, 23);
            this.rateScalingASet.TabIndex = 40;
            this.rateScalingASet.Text = "Set";
            this.rateScalingASet.UseVisualStyleBackColor = true;
            this.rateScalingASet.Click += new System.EventHandler(this.rateScalingASet_Click);
            // 
            // gateANum
            // 
            this.gateANum.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.gateANum.DecimalPlaces = 1;
            this.gateANum.InterceptArrowKeys = false;
            this.gateANum.Location = new System.Drawing.Point(120, 43);
            this.gateANum.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.gateANum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gateANum.Name = "gateANum";
            this.gateANum.Size = new System.Drawing.Size(101, 20);
            this.gateANum.TabIndex = 37;
            this.gateANum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gateANum.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.gateANum.ValueChanged += new System.EventHandler(this.gateANum_ValueChanged);
            // 
            // gateAtxt
            // 
            this.gateAtxt.AutoSize = true;
            this.gateAtxt.Location = new System.Drawing.Point(5, 45);
            this.gateAtxt.Name = "gateAtxt";
            this.gateAtxt.Size = new System.Drawing.Size(66, 13);
            this.gateAtxt.TabIndex = 35;
            this.gateAtxt.Text = "Gate Time A";
            // 
            // TimeBaseA
            // 
            this.TimeBaseA.FormattingEnabled = true;
            this.TimeBaseA.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "day"});
            this.TimeBaseA.Location = new System.Drawing.Point(120, 97);
            this.TimeBaseA.Name = "TimeBaseA";
            this.TimeBaseA.Size = new System.Drawing.Size(100, 21);
            this.TimeBaseA.TabIndex = 39;
            this.TimeBaseA.Text = "--";
            this.TimeBaseA.SelectedIndexChanged += new System.EventHandler(this.TimeBaseA_SelectedIndexChanged);
            // 
            // TimeBaseATxt
            // 
            this.TimeBaseATxt.AutoSize = true;
            this.TimeBaseATxt.Location = new System.Drawing.Point(4, 100);
            this.TimeBaseATxt.Name = "TimeBaseATxt";
            this.TimeBaseATxt.Size = new System.Drawing.Size(67, 13);
            this.TimeBaseATxt.TabIndex = 38;
            this.TimeBaseATxt.Text = "Time Base A";
            // 
            // unitsACombo
            // 
            this.unitsACombo.FormattingEnabled = true;
            this.unitsACombo.Items.AddRange(new object[] {
            "Gal",
            "L",
            "cc",
            "bbl",
            "mL",
            "m^3",
            "oz",
            "Pulses",
            "Custom"});
            this.unitsACombo.Location = new System.Drawing.Point(120, 70);
            this.unitsACombo.Name = "unitsACombo";
            this.unitsACombo.Size = new System.Drawing.Size(100, 21);
            this.unitsACombo.TabIndex = 36;
            this.unitsACombo.Text = "--";
            this.unitsACombo.SelectedIndexChanged += new System.EventHandler(this.unitsACombo_SelectedIndexChanged);
            // 
            // AUnitsTxt
            // 
            this.AUnitsTxt.AutoSize = true;
            this.AUnitsTxt.Location = new System.Drawing.Point(4, 73);
            this.AUnitsTxt.Name = "AUnitsTxt";
            this.AUnitsTxt.Size = new System.Drawing.Size(68, 13);
            this.AUnitsTxt.TabIndex = 33;
            this.AUnitsTxt.Text = "Total Units A";
            // 
            // lblradiogroup
            // 
            this.lblradiogroup.AutoSize = true;
            this.lblradiogroup.Location = new System.Drawing.Point(6, 17);
            this.lblradiogroup.Name = "lblradiogroup";
            this.lblradiogroup.Size = new System.Drawing.Size(57, 13);
            this.lblradiogroup.TabIndex = 0;
            this.lblradiogroup.Text = "K-Factor A";
            // 
            // gateBNum
            // 
            this.gateBNum.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.gateBNum.DecimalPlaces = 1;
            this.gateBNum.InterceptArrowKeys = false;
            this.gateBNum.Location = new System.Drawing.Point(122, 42);
            this.gateBNum.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.gateBNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gateBNum.Name = "gateBNum";
            this.gateBNum.Size = new System.Drawing.Size(100, 20);
            this.gateBNum.TabIndex = 40;
            this.gateBNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gateBNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.gateBNum.ValueChanged += new System.EventHandler(this.gateBNum_ValueChanged);
            // 
            // TimeBaseB
            // 
            this.TimeBaseB.FormattingEnabled = true;
            this.TimeBaseB.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "day"});
            this.TimeBaseB.Location = new System.Drawing.Point(122, 96);
            this.TimeBaseB.Name = "TimeBaseB";
            this.TimeBaseB.Size = new System.Drawing.Size(100, 21);
            this.TimeBaseB.TabIndex = 41;
            this.TimeBaseB.Text = "--";
            this.TimeBaseB.SelectedIndexChanged += new System.EventHandler(this.TimeBaseB_SelectedIndexChanged);
            // 
            // gateBtxt
            // 
            this.gateBtxt.AutoSize = true;
            this.gateBtxt.Location = new System.Drawing.Point(7, 44);
            this.gateBtxt.Name = "gateBtxt";
            this.gateBtxt.Size = new System.Drawing.Size(66, 13);
            this.gateBtxt.TabIndex = 38;
            this.gateBtxt.Text = "Gate Time B";
            // 
            // TimeBaseBTxt
            // 
            this.TimeBaseBTxt.AutoSize = true;
            this.TimeBaseBTxt.Location = new System.Drawing.Point(6, 99);
            this.TimeBaseBTxt.Name = "TimeBaseBTxt";
            this.TimeBaseBTxt.Size = new System.Drawing.Size(67, 13);
            this.TimeBaseBTxt.TabIndex = 40;
            this.TimeBaseBTxt.Text = "Time Base B";
            // 
            // unitsBCombo
            // 
            this.unitsBCombo.FormattingEnabled = true;
            this.unitsBCombo.Items.AddRange(new object[] {
            "Gal",
            "L",
            "cc",
            "bbl",
            "mL",
            "m^3",
            "oz",
            "Pulses",
            "Custom"});
            this.unitsBCombo.Location = new System.Drawing.Point(122, 69);
            this.unitsBCombo.Name = "unitsBCombo";
            this.unitsBCombo.Size = new System.Drawing.Size(100, 21);
            this.unitsBCombo.TabIndex = 37;
            this.unitsBCombo.Text = "--";
            this.unitsBCombo.SelectedIndexChanged += new System.EventHandler(this.unitsBCombo_SelectedIndexChanged);
            // 
            // bUnitsTxt
            // 
            this.bUnitsTxt.AutoSize = true;
            this.bUnitsTxt.Location = new System.Drawing.Point(7, 72);
            this.bUnitsTxt.Name = "bUnitsTxt";
            this.bUnitsTxt.Size = new System.Drawing.Size(68, 13);
            this.bUnitsTxt.TabIndex = 21;
            this.bUnitsTxt.Text = "Total Units B";
            // 
            // lblsensorontime
            // 
            this.lblsensorontime.AutoSize = true;
            this.lblsensorontime.Location = new System.Drawing.Point(6, 16);
            this.lblsensorontime.Name = "lblsensorontime";
            this.lblsensorontime.Size = new System.Drawing.Size(57, 13);
            this.lblsensorontime.TabIndex = 15;
            this.lblsensorontime.Text = "K-Factor B";
            // 
            // displayValuesViewA
            // 
            this.displayValuesViewA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.item,
            this.value,
            this.Units});
            this.displayValuesViewA.GridLines = true;
            this.displayValuesViewA.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.displayValuesViewA.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.displayValuesViewA.Location = new System.Drawing.Point(16, 155);
            this.displayValuesViewA.Name = "displayValuesViewA";
            this.displayValuesViewA.Size = new System.Drawing.Size(233, 128);
            this.displayValuesViewA.TabIndex = 30;
            this.displayValuesViewA.TabStop = false;
            this.displayValuesViewA.UseCompatibleStateImageBehavior = false;
            this.displayValuesViewA.View = System.Windows.Forms.View.Details;
            // 
            // item
            // 
            this.item.Text = "Item";
            this.item.Width = 70;
            // 
            // value
            // 
            this.value.Text = "Value";
            this.value.Width = 80;
            // 
            // Units
            // 
            this.Units.Text = "Units";
            this.Units.Width = 70;
            // 
            // pollingTimer
            // 
            this.pollingTimer.Enabled = true;
            this.pollingTimer.Interval = 1000;
            this.pollingTimer.Tick += new System.EventHandler(this.pollingTimer_Tick);
            // 
            // LoggingBox
            // 
            this.LoggingBox.Controls.Add(this.label1);
            this.LoggingBox.Controls.Add(this.loggingPathBtn);
            this.LoggingBox.Controls.Add(this.loggingPath);
            this.LoggingBox.Controls.Add(this.loggingIntervalVal);
            this.LoggingBox.Controls.Add(this.logStartStopBtn);
            this.LoggingBox.Controls.Add(this.logIntervalText);
            this.LoggingBox.Location = new System.Drawing.Point(276, 25);
            this.LoggingBox.Name = "LoggingBox";
            this.LoggingBox.Size = new System.Drawing.Size(233, 100);
            this.LoggingBox.TabIndex = 31;
            this.LoggingBox.TabStop = false;
            this.LoggingBox.Text = "Logging";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Save to:";
            // 
            // loggingPathBtn
            // 
            this.loggingPathBtn.Location = new System.Drawing.Point(148, 70);
            this.loggingPathBtn.Name = "loggingPathBtn";
            this.loggingPathBtn.Size = new System.Drawing.Size(74, 22);
            this.loggingPathBtn.TabIndex = 36;
            this.loggingPathBtn.Text = "Browse";
            this.loggingPathBtn.UseVisualStyleBackColor = true;
            this.loggingPathBtn.Click += new System.EventHandler(this.loggingPathBtn_Click);
            // 
            // loggingPath
            // 
            this.loggingPath.Location = new System.Drawing.Point(59, 44);
            this.loggingPath.Name = "loggingPath";
            this.loggingPath.ReadOnly = true;
            this.loggingPath.Size = new System.Drawing.Size(163, 20);
            this.loggingPath.TabIndex = 35;
            // 
            // loggingIntervalVal
            // 
            this.loggingIntervalVal.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.loggingIntervalVal.InterceptArrowKeys = false;
            this.loggingIntervalVal.Location = new System.Drawing.Point(86, 16);
            this.loggingIntervalVal.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.loggingIntervalVal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.loggingIntervalVal.Name = "loggingIntervalVal";
            this.loggingIntervalVal.Size = new System.Drawing.Size(56, 20);
            this.loggingIntervalVal.TabIndex = 34;
            this.loggingIntervalVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.loggingIntervalVal.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // logStartStopBtn
            // 
            this.logStartStopBtn.Location = new System.Drawing.Point(148, 15);
            this.logStartStopBtn.Name = "logStartStopBtn";
            this.logStartStopBtn.Size = new System.Drawing.Size(74, 22);
            this.logStartStopBtn.TabIndex = 5;
            this.logStartStopBtn.Text = "Start logging";
            this.logStartStopBtn.UseVisualStyleBackColor = true;
            this.logStartStopBtn.Click += new System.EventHandler(this.logStartStopBtn_Click);
            // 
            // logIntervalText
            // 
            this.logIntervalText.AutoSize = true;
            this.logIntervalText.Location = new System.Drawing.Point(6, 18);
            this.logIntervalText.Name = "logIntervalText";
            this.logIntervalText.Size = new System.Drawing.Size(77, 13);
            this.logIntervalText.TabIndex = 17;
            this.logIntervalText.Text = "Log Interval (s)";
            // 
            // loggingTimer
            // 
            this.loggingTimer.Interval = 500;
            this.loggingTimer.Tick += new System.EventHandler(this.loggingTimer_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.status,
            this.debugToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(779, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.limitsProgrammingToolStripMenuItem,
            this.analogOutToolStripMenuItem,
            this.ratioToolStripMenuItem,
            this.linearziationToolStripMenuItem,
            this.customUnitSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // limitsProgrammingToolStripMenuItem
            // 
            this.limitsProgrammingToolStripMenuItem.Name = "limitsProgrammingToolStripMenuItem";
            this.limitsProgrammingToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.limitsProgrammingToolStripMenuItem.Text = "Limits Programming";
            this.limitsProgrammingToolStripMenuItem.Click += new System.EventHandler(this.limitsProgrammingToolStripMenuItem_Click);
            // 
            // analogOutToolStripMenuItem
            // 
            this.analogOutToolStripMenuItem.Name = "analogOutToolStripMenuItem";
            this.analogOutToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.analogOutToolStripMenuItem.Text = "Analog Output";
            this.analogOutToolStripMenuItem.Click += new System.EventHandler(this.analogOutToolStripMenuItem_Click);
            // 
            // ratioToolStripMenuItem
            // 
            this.ratioToolStripMenuItem.Name = "ratioToolStripMenuItem";
            this.ratioToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ratioToolStripMenuItem.Text = "Ratio";
            this.ratioToolStripMenuItem.Click += new System.EventHandler(this.ratioToolStripMenuItem_Click);
            // 
            // linearziationToolStripMenuItem
            // 
            this.linearziationToolStripMenuItem.Name = "linearziationToolStripMenuItem";
            this.linearziationToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.linearziationToolStripMenuItem.Text = "Linearziation";
            this.linearziationToolStripMenuItem.Click += new System.EventHandler(this.linearziationToolStripMenuItem_Click);
            // 
            // customUnitSettingsToolStripMenuItem
            // 
            this.customUnitSettingsToolStripMenuItem.Name = "customUnitSettingsToolStripMenuItem";
            this.customUnitSettingsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.customUnitSettingsToolStripMenuItem.Text = "Custom Unit Settings";
            this.customUnitSettingsToolStripMenuItem.Visible = false;
            this.customUnitSettingsToolStripMenuItem.Click += new System.EventHandler(this.customUnitSettingsToolStripMenuItem_Click);
            // 
            // status
            // 
            this.status.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.status.AutoSize = false;
            this.status.BackColor = System.Drawing.SystemColors.Window;
            this.status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Size = new System.Drawing.Size(80, 20);
            this.status.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialPortToolStripMenuItem,
            this.superuserSettingsToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.debugToolStripMenuItem.Text = "Advanced";
            // 
            // serialPortToolStripMenuItem
            // 
            this.serialPortToolStripMenuItem.Name = "serialPortToolStripMenuItem";
            this.serialPortToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.serialPortToolStripMenuItem.Text = "Debug Terminal";
            this.serialPortToolStripMenuItem.Click += new System.EventHandler(this.serialPortToolStripMenuItem_Click);
            // 
            // superuserSettingsToolStripMenuItem
            // 
            this.superuserSettingsToolStripMenuItem.Name = "superuserSettingsToolStripMenuItem";
            this.superuserSettingsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.superuserSettingsToolStripMenuItem.Text = "Superuser Settings";
            this.superuserSettingsToolStripMenuItem.Visible = false;
            this.superuserSettingsToolStripMenuItem.Click += new System.EventHandler(this.superuserSettingsToolStripMenuItem_Click);
            // 
            // SystemBox
            // 
            this.SystemBox.Controls.Add(this.modelNumberKey);
            this.SystemBox.Controls.Add(this.productLbl);
            this.SystemBox.Controls.Add(this.systemSettingsSet);
            this.SystemBox.Controls.Add(this.Limit2ColorComboBox);
            this.SystemBox.Controls.Add(this.label3);
            this.SystemBox.Controls.Add(this.SerialNumberDisp);
            this.SystemBox.Controls.Add(this.SNtxt);
            this.SystemBox.Controls.Add(this.DeciamalPlacesCB);
            this.SystemBox.Controls.Add(this.Limit1ColorComboBox);
            this.SystemBox.Controls.Add(this.DecTxt);
            this.SystemBox.Controls.Add(this.Limit1Colortxt);
            this.SystemBox.Controls.Add(this.ColorComboBox);
            this.SystemBox.Controls.Add(this.ColorTxt);
            this.SystemBox.Location = new System.Drawing.Point(538, 25);
            this.SystemBox.Name = "SystemBox";
            this.SystemBox.Size = new System.Drawing.Size(228, 245);
            this.SystemBox.TabIndex = 33;
            this.SystemBox.TabStop = false;
            this.SystemBox.Text = "System";
            // 
            // modelNumberKey
            // 
            this.modelNumberKey.BackColor = System.Drawing.SystemColors.Control;
            this.modelNumberKey.Location = new System.Drawing.Point(122, 47);
            this.modelNumberKey.Name = "modelNumberKey";
            this.modelNumberKey.ReadOnly = true;
            this.modelNumberKey.Size = new System.Drawing.Size(100, 20);
            this.modelNumberKey.TabIndex = 49;
            this.modelNumberKey.Text = "--";
            // 
            // productLbl
            // 
            this.productLbl.AutoSize = true;
            this.productLbl.Location = new System.Drawing.Point(6, 50);
            this.productLbl.Name = "productLbl";
            this.productLbl.Size = new System.Drawing.Size(76, 13);
            this.productLbl.TabIndex = 48;
            this.productLbl.Text = "Model Number";
            // 
            // systemSettingsSet
            // 
            this.systemSettingsSet.Location = new System.Drawing.Point(9, 210);
            this.systemSettingsSet.Name = "systemSettingsSet";
            this.systemSettingsSet.Size = new System.Drawing.Size(213, 23);
            this.systemSettingsSet.TabIndex = 47;
            this.systemSettingsSet.Text = "Set";
            this.systemSettingsSet.UseVisualStyleBackColor = true;
            this.systemSettingsSet.Click += new System.EventHandler(this.systemSettingsSet_Click);
            // 
            // Limit2ColorComboBox
            // 
            this.Limit2ColorComboBox.FormattingEnabled = true;
            this.Limit2ColorComboBox.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Red"});
            this.Limit2ColorComboBox.Location = new System.Drawing.Point(122, 146);
            this.Limit2ColorComboBox.Name = "Limit2ColorComboBox";
            this.Limit2ColorComboBox.Size = new System.Drawing.Size(100, 21);
            this.Limit2ColorComboBox.TabIndex = 46;
            this.Limit2ColorComboBox.Text = "--";
            this.Limit2ColorComboBox.SelectedIndexChanged += new System.EventHandler(this.Limit2ColorComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Limit 2 Color";
            // 
            // SerialNumberDisp
            // 
            this.SerialNumberDisp.BackColor = System.Drawing.SystemColors.Control;
            this.SerialNumberDisp.Location = new System.Drawing.Point(122, 17);
            this.SerialNumberDisp.Name = "SerialNumberDisp";
            this.SerialNumberDisp.ReadOnly = true;
            this.SerialNumberDisp.Size = new System.Drawing.Size(100, 20);
            this.SerialNumberDisp.TabIndex = 44;
            this.SerialNumberDisp.Text = "--";
            // 
            // SNtxt
            // 
            this.SNtxt.AutoSize = true;
            this.SNtxt.Location = new System.Drawing.Point(6, 20);
            this.SNtxt.Name = "SNtxt";
            this.SNtxt.Size = new System.Drawing.Size(73, 13);
            this.SNtxt.TabIndex = 43;
            this.SNtxt.Text = "Serial Number";
            // 
            // DeciamalPlacesCB
            // 
            this.DeciamalPlacesCB.FormattingEnabled = true;
            this.DeciamalPlacesCB.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.DeciamalPlacesCB.Location = new System.Drawing.Point(122, 179);
            this.DeciamalPlacesCB.Name = "DeciamalPlacesCB";
            this.DeciamalPlacesCB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DeciamalPlacesCB.Size = new System.Drawing.Size(100, 21);
            this.DeciamalPlacesCB.TabIndex = 40;
            this.DeciamalPlacesCB.Text = "--";
            this.DeciamalPlacesCB.SelectedIndexChanged += new System.EventHandler(this.DeciamalPlacesCB_SelectedIndexChanged);
            // 
            // Limit1ColorComboBox
            // 
            this.Limit1ColorComboBox.FormattingEnabled = true;
            this.Limit1ColorComboBox.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Red"});
            this.Limit1ColorComboBox.Location = new System.Drawing.Point(122, 111);
            this.Limit1ColorComboBox.Name = "Limit1ColorComboBox";
            this.Limit1ColorComboBox.Size = new System.Drawing.Size(100, 21);
            this.Limit1ColorComboBox.TabIndex = 44;
            this.Limit1ColorComboBox.Text = "--";
            this.Limit1ColorComboBox.SelectedIndexChanged += new System.EventHandler(this.Limit1ColorComboBox_SelectedIndexChanged);
            // 
            // DecTxt
            // 
            this.DecTxt.AutoSize = true;
            this.DecTxt.Location = new System.Drawing.Point(6, 182);
            this.DecTxt.Name = "DecTxt";
            this.DecTxt.Size = new System.Drawing.Size(80, 13);
            this.DecTxt.TabIndex = 39;
            this.DecTxt.Text = "Decimal Places";
            // 
            // Limit1Colortxt
            // 
            this.Limit1Colortxt.AutoSize = true;
            this.Limit1Colortxt.Location = new System.Drawing.Point(5, 114);
            this.Limit1Colortxt.Name = "Limit1Colortxt";
            this.Limit1Colortxt.Size = new System.Drawing.Size(64, 13);
            this.Limit1Colortxt.TabIndex = 43;
            this.Limit1Colortxt.Text = "Limit 1 Color";
            // 
            // ColorComboBox
            // 
            this.ColorComboBox.FormattingEnabled = true;
            this.ColorComboBox.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Red"});
            this.ColorComboBox.Location = new System.Drawing.Point(122, 79);
            this.ColorComboBox.Name = "ColorComboBox";
            this.ColorComboBox.Size = new System.Drawing.Size(100, 21);
            this.ColorComboBox.TabIndex = 38;
            this.ColorComboBox.Text = "--";
            this.ColorComboBox.SelectedIndexChanged += new System.EventHandler(this.ColorComboBox_SelectedIndexChanged);
            // 
            // ColorTxt
            // 
            this.ColorTxt.AutoSize = true;
            this.ColorTxt.Location = new System.Drawing.Point(6, 82);
            this.ColorTxt.Name = "ColorTxt";
            this.ColorTxt.Size = new System.Drawing.Size(55, 13);
            this.ColorTxt.TabIndex = 37;
            this.ColorTxt.Text = "LCD Color";
            // 
            // LimitsBox
            // 
            this.LimitsBox.Controls.Add(this.configLimitBtn);
            this.LimitsBox.Controls.Add(this.Limit2Type);
            this.LimitsBox.Controls.Add(this.Limit1Type);
            this.LimitsBox.Controls.Add(this.label5);
            this.LimitsBox.Controls.Add(this.label2);
            this.LimitsBox.Controls.Add(this.Limit2Status);
            this.LimitsBox.Controls.Add(this.Limit1Status);
            this.LimitsBox.Controls.Add(this.Limit2Txt);
            this.LimitsBox.Controls.Add(this.Limit1Txt);
            this.LimitsBox.Location = new System.Drawing.Point(538, 276);
            this.LimitsBox.Name = "LimitsBox";
            this.LimitsBox.Size = new System.Drawing.Size(228, 107);
            this.LimitsBox.TabIndex = 36;
            this.LimitsBox.TabStop = false;
            this.LimitsBox.Text = "Limits Status";
            // 
            // configLimitBtn
            // 
            this.configLimitBtn.Location = new System.Drawing.Point(9, 72);
            this.configLimitBtn.Name = "configLimitBtn";
            this.configLimitBtn.Size = new System.Drawing.Size(213, 23);
            this.configLimitBtn.TabIndex = 45;
            this.configLimitBtn.Text = "Configure Limits";
            this.configLimitBtn.UseVisualStyleBackColor = true;
            this.configLimitBtn.Click += new System.EventHandler(this.configLimitBtn_Click);
            // 
            // Limit2Type
            // 
            this.Limit2Type.BackColor = System.Drawing.SystemColors.Control;
            this.Limit2Type.Location = new System.Drawing.Point(154, 45);
            this.Limit2Type.Name = "Limit2Type";
            this.Limit2Type.ReadOnly = true;
            this.Limit2Type.Size = new System.Drawing.Size(68, 20);
            this.Limit2Type.TabIndex = 46;
            this.Limit2Type.Text = "--";
            // 
            // Limit1Type
            // 
            this.Limit1Type.BackColor = System.Drawing.SystemColors.Control;
            this.Limit1Type.Location = new System.Drawing.Point(39, 45);
            this.Limit1Type.Name = "Limit1Type";
            this.Limit1Type.ReadOnly = true;
            this.Limit1Type.Size = new System.Drawing.Size(68, 20);
            this.Limit1Type.TabIndex = 45;
            this.Limit1Type.Text = "--";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(121, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Type";
            // 
            // Limit2Status
            // 
            this.Limit2Status.BackColor = System.Drawing.SystemColors.Control;
            this.Limit2Status.Location = new System.Drawing.Point(164, 19);
            this.Limit2Status.Name = "Limit2Status";
            this.Limit2Status.ReadOnly = true;
            this.Limit2Status.Size = new System.Drawing.Size(58, 20);
            this.Limit2Status.TabIndex = 42;
            this.Limit2Status.Text = "--";
            this.Limit2Status.TextChanged += new System.EventHandler(this.Limit2Status_TextChanged);
            // 
            // Limit1Status
            // 
            this.Limit1Status.BackColor = System.Drawing.SystemColors.Control;
            this.Limit1Status.Location = new System.Drawing.Point(49, 19);
            this.Limit1Status.Name = "Limit1Status";
            this.Limit1Status.ReadOnly = true;
            this.Limit1Status.Size = new System.Drawing.Size(58, 20);
            this.Limit1Status.TabIndex = 39;
            this.Limit1Status.Text = "--";
            this.Limit1Status.TextChanged += new System.EventHandler(this.Limit1Status_TextChanged);
            // 
            // Limit2Txt
            // 
            this.Limit2Txt.AutoSize = true;
            this.Limit2Txt.Location = new System.Drawing.Point(121, 22);
            this.Limit2Txt.Name = "Limit2Txt";
            this.Limit2Txt.Size = new System.Drawing.Size(37, 13);
            this.Limit2Txt.TabIndex = 40;
            this.Limit2Txt.Text = "Limit 2";
            // 
            // Limit1Txt
            // 
            this.Limit1Txt.AutoSize = true;
            this.Limit1Txt.Location = new System.Drawing.Point(6, 22);
            this.Limit1Txt.Name = "Limit1Txt";
            this.Limit1Txt.Size = new System.Drawing.Size(37, 13);
            this.Limit1Txt.TabIndex = 37;
            this.Limit1Txt.Text = "Limit 1";
            // 
            // displayValuesViewB
            // 
            this.displayValuesViewB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.displayValuesViewB.GridLines = true;
            this.displayValuesViewB.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.displayValuesViewB.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.displayValuesViewB.Location = new System.Drawing.Point(276, 155);
            this.displayValuesViewB.Name = "displayValuesViewB";
            this.displayValuesViewB.Size = new System.Drawing.Size(233, 128);
            this.displayValuesViewB.TabIndex = 37;
            this.displayValuesViewB.TabStop = false;
            this.displayValuesViewB.UseCompatibleStateImageBehavior = false;
            this.displayValuesViewB.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Units";
            this.columnHeader3.Width = 70;
            // 
            // RateScalingBoxB
            // 
            this.RateScalingBoxB.Controls.Add(this.kFactorBValue);
            this.RateScalingBoxB.Controls.Add(this.label4);
            this.RateScalingBoxB.Controls.Add(this.rateScalingBSet);
            this.RateScalingBoxB.Controls.Add(this.RateUnitsB);
            this.RateScalingBoxB.Controls.Add(this.gateBNum);
            this.RateScalingBoxB.Controls.Add(this.lblsensorontime);
            this.RateScalingBoxB.Controls.Add(this.gateBtxt);
            this.RateScalingBoxB.Controls.Add(this.TimeBaseB);
            this.RateScalingBoxB.Controls.Add(this.bUnitsTxt);
            this.RateScalingBoxB.Controls.Add(this.unitsBCombo);
            this.RateScalingBoxB.Controls.Add(this.TimeBaseBTxt);
            this.RateScalingBoxB.Location = new System.Drawing.Point(276, 286);
            this.RateScalingBoxB.Name = "RateScalingBoxB";
            this.RateScalingBoxB.Size = new System.Drawing.Size(233, 185);
            this.RateScalingBoxB.TabIndex = 38;
            this.RateScalingBoxB.TabStop = false;
            this.RateScalingBoxB.Text = "Rate/Scaling B";
            // 
            // kFactorBValue
            // 
            this.kFactorBValue.Location = new System.Drawing.Point(122, 16);
            this.kFactorBValue.Name = "kFactorBValue";
            this.kFactorBValue.Size = new System.Drawing.Size(100, 20);
            this.kFactorBValue.TabIndex = 45;
            this.kFactorBValue.Text = "1.000";
            this.kFactorBValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kFactorBValue.TextChanged += new System.EventHandler(this.kFactorBValue_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Rate Units B";
            // 
            // rateScalingBSet
            // 
            this.rateScalingBSet.Location = new System.Drawing.Point(9, 150);
            this.rateScalingBSet.Name = "rateScalingBSet";
            this.rateScalingBSet.Size = new System.Drawing.Size(213, 23);
            this.rateScalingBSet.TabIndex = 41;
            this.rateScalingBSet.Text = "Set";
            this.rateScalingBSet.UseVisualStyleBackColor = true;
            this.rateScalingBSet.Click += new System.EventHandler(this.rateScalingBSet_Click);
            // 
            // RateUnitsB
            // 
            this.RateUnitsB.FormattingEnabled = true;
            this.RateUnitsB.Items.AddRange(new object[] {
            "Gallons",
            "Liters",
            "CC",
            "Barrels",
            "ML",
            "Cubic Meters",
            "Ounces",
            "Pulses",
            "Custom"});
            this.RateUnitsB.Location = new System.Drawing.Point(122, 123);
            this.RateUnitsB.Name = "RateUnitsB";
            this.RateUnitsB.Size = new System.Drawing.Size(100, 21);
            this.RateUnitsB.TabIndex = 43;
            this.RateUnitsB.Text = "--";
            this.RateUnitsB.SelectedIndexChanged += new System.EventHandler(this.RateUnitsB_SelectedIndexChanged);
            // 
            // liveDataALabel
            // 
            this.liveDataALabel.AutoSize = true;
            this.liveDataALabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liveDataALabel.Location = new System.Drawing.Point(22, 134);
            this.liveDataALabel.Name = "liveDataALabel";
            this.liveDataALabel.Size = new System.Drawing.Size(93, 18);
            this.liveDataALabel.TabIndex = 39;
            this.liveDataALabel.Text = "Live Data A";
            // 
            // liveDataBLabel
            // 
            this.liveDataBLabel.AutoSize = true;
            this.liveDataBLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liveDataBLabel.Location = new System.Drawing.Point(282, 134);
            this.liveDataBLabel.Name = "liveDataBLabel";
            this.liveDataBLabel.Size = new System.Drawing.Size(94, 18);
            this.liveDataBLabel.TabIndex = 40;
            this.liveDataBLabel.Text = "Live Data B";
            // 
            // currentStatus
            // 
            this.currentStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentStatusLabel});
            this.currentStatus.Location = new System.Drawing.Point(0, 474);
            this.currentStatus.Name = "currentStatus";
            this.currentStatus.Size = new System.Drawing.Size(779, 22);
            this.currentStatus.TabIndex = 41;
            this.currentStatus.Text = "statusStrip1";
            // 
            // currentStatusLabel
            // 
            this.currentStatusLabel.Name = "currentStatusLabel";
            this.currentStatusLabel.Size = new System.Drawing.Size(106, 17);
            this.currentStatusLabel.Text = "OK - Disconnected";
            this.currentStatusLabel.TextChanged += new System.EventHandler(this.currentStatusLabel_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.analogOutputType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.configAnalogOutBtn);
            this.groupBox1.Location = new System.Drawing.Point(536, 385);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 85);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Output";
            // 
            // analogOutputType
            // 
            this.analogOutputType.BackColor = System.Drawing.SystemColors.Control;
            this.analogOutputType.Location = new System.Drawing.Point(80, 21);
            this.analogOutputType.Name = "analogOutputType";
            this.analogOutputType.ReadOnly = true;
            this.analogOutputType.Size = new System.Drawing.Size(143, 20);
            this.analogOutputType.TabIndex = 47;
            this.analogOutputType.Text = "--";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "Output Type";
            // 
            // configAnalogOutBtn
            // 
            this.configAnalogOutBtn.Location = new System.Drawing.Point(10, 51);
            this.configAnalogOutBtn.Name = "configAnalogOutBtn";
            this.configAnalogOutBtn.Size = new System.Drawing.Size(213, 23);
            this.configAnalogOutBtn.TabIndex = 47;
            this.configAnalogOutBtn.Text = "Configure Analog Output";
            this.configAnalogOutBtn.UseVisualStyleBackColor = true;
            this.configAnalogOutBtn.Click += new System.EventHandler(this.configAnalogOutBtn_Click);
            // 
            // frmMX9000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 496);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.currentStatus);
            this.Controls.Add(this.liveDataBLabel);
            this.Controls.Add(this.liveDataALabel);
            this.Controls.Add(this.RateScalingBoxB);
            this.Controls.Add(this.displayValuesViewB);
            this.Controls.Add(this.LimitsBox);
            this.Controls.Add(this.SystemBox);
            this.Controls.Add(this.LoggingBox);
            this.Controls.Add(this.displayValuesViewA);
            this.Controls.Add(this.RateScalingBoxA);
            this.Controls.Add(this.a2comBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMX9000";
            this.Text = "MX 9000 Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMX9000_FormClosing);
            this.Shown += new System.EventHandler(this.frmMX9000_Shown);
            this.a2comBox.ResumeLayout(false);
            this.a2comBox.PerformLayout();
            this.RateScalingBoxA.ResumeLayout(false);
            this.RateScalingBoxA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gateANum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gateBNum)).EndInit();
            this.LoggingBox.ResumeLayout(false);
            this.LoggingBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loggingIntervalVal)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SystemBox.ResumeLayout(false);
            this.SystemBox.PerformLayout();
            this.LimitsBox.ResumeLayout(false);
            this.LimitsBox.PerformLayout();
            this.RateScalingBoxB.ResumeLayout(false);
            this.RateScalingBoxB.PerformLayout();
            this.currentStatus.ResumeLayout(false);
            this.currentStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
