/*
 * Drives frmMX9000 as a user would, with one Session per test that starts the devices.py process
 * and opens the window on the session's MX port through frmMain. Each test changes controls found
 * by field name with UI.Get and then presses a button. UI.Read sends a GET for one address and
 * returns what the window stored, which shows what reached the unit. Many checks wait for the next
 * poll, through UI.FirstPoll or UI.PumpUntil, because live data and some fields update only when a
 * poll reply comes in. Disposing the Session closes all windows and stops the process.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DrasaNex.Tests
{
    public class MX9000Tests
    {
        [Fact]
        public void MainOpensTheMX9000WindowConnectedToTheUnit()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();

                Assert.Equal(session.MxPort + " Open", UI.Text(mx9000, "comStatus"));
                Assert.Equal("MX9-R4-XX", UI.Text(mx9000, "modelNumberKey"));
                Assert.Equal("Rate", UI.Text(mx9000, "Limit1Type"));
                Assert.Equal("Off", UI.Text(mx9000, "Limit2Type"));
                Assert.Equal("Rate A", UI.Text(mx9000, "analogOutputType"));
                Assert.True(UI.Get<ToolStripMenuItem>(mx9000, "customUnitSettingsToolStripMenuItem").Available);
                // The superuser menu is available because frmMain sets it visible on each MX9000
                // window it opens.
                Assert.True(mx9000.superuserSettingsToolStripMenuItem.Available);

                // Close shuts the serial port and reports the port as Closed.
                UI.Get<Button>(mx9000, "closeButton").PerformClick();
                Assert.Equal(session.MxPort + " Closed", UI.Text(mx9000, "comStatus"));
                Assert.False(mx9000.serialPort.IsOpen);

                Button offline = UI.Get<Button>(mx9000, "offlineButton");
                // The offline button toggles: the first press enters Offline Mode and enables Set
                // buttons with no port open, and the second leaves it, showing no open port and
                // disabling them again.
                offline.PerformClick();
                Assert.Equal("Offline Mode", UI.Text(mx9000, "comStatus"));
                Assert.True(UI.Get<Button>(mx9000, "rateScalingASet").Enabled);
                offline.PerformClick();
                Assert.Equal("No COM Port Open", UI.Text(mx9000, "comStatus"));
                Assert.True(offline.Enabled);
                Assert.False(UI.Get<Button>(mx9000, "rateScalingASet").Enabled);

                // A port can be opened again from the window's own port list and Open button
                // without going back to frmMain.
                UI.Get<ComboBox>(mx9000, "comList").Text = session.MxPort;
                UI.Get<Button>(mx9000, "openButton").PerformClick();
                Assert.Equal(session.MxPort + " Open", UI.Text(mx9000, "comStatus"));
            }
        }

        [Fact]
        public void PollingFillsLiveDataAndTheStatusBox()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                // Live Data A is read only after the first poll has replaced its "--" placeholder.
                ListView liveA = UI.FirstPoll(mx9000);
                ListView liveB = UI.Get<ListView>(mx9000, "displayValuesViewB");

                // Rate A is expected in gal/minute and channel B's total in L.
                Assert.Equal("1500.00", liveA.Items[0].SubItems[1].Text);
                Assert.Equal("gal/minute", liveA.Items[0].SubItems[2].Text);
                Assert.Equal("600.00", liveB.Items[0].SubItems[1].Text);
                Assert.Equal("L", liveB.Items[1].SubItems[2].Text);
                Assert.Equal("On", UI.Text(mx9000, "Limit1Status"));
                Assert.Equal("90001234", UI.Text(mx9000, "SerialNumberDisp"));
                // Either OK or Saved. is accepted in the status box.
                Assert.Contains(UI.Get<ToolStripTextBox>(mx9000, "status").Text, new[] { "OK", "Saved." });
            }
        }

        [Fact]
        public void RateScalingSetReachesTheUnitAndComesBackOnTheNextPoll()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                ListView liveA = UI.FirstPoll(mx9000);

                UI.Get<TextBox>(mx9000, "kFactorAValue").Text = "2.5";
                UI.Get<NumericUpDown>(mx9000, "gateANum").Value = 2.5m;
                // These indexes go out unchanged, so the unit reads back 1, 2 and 1, unlike the
                // colour and decimal combos of System Set, which go out as index plus one.
                UI.Get<ComboBox>(mx9000, "unitsACombo").SelectedIndex = 1;
                UI.Get<ComboBox>(mx9000, "TimeBaseA").SelectedIndex = 2;
                UI.Get<ComboBox>(mx9000, "RateUnitsA").SelectedIndex = 1;
                UI.Get<Button>(mx9000, "rateScalingASet").PerformClick();

                Assert.Equal("2.5", UI.Read(mx9000, MX9000GetAddress.KFactor));
                Assert.Equal("2.5", UI.Read(mx9000, MX9000GetAddress.GateTime_Rate));
                Assert.Equal("1", UI.Read(mx9000, MX9000GetAddress.TotalUnitsSelectedString));
                Assert.Equal("2", UI.Read(mx9000, MX9000GetAddress.TimeUnitsSelectedString));
                Assert.Equal("1", UI.Read(mx9000, MX9000GetAddress.RateUnitsSelectedString));

                // Live data shows the new units only after the next poll, hence the wait.
                UI.PumpUntil(() => liveA.Items[0].SubItems[2].Text == "lt/hour");
                Assert.Equal("lt/hour", liveA.Items[0].SubItems[2].Text);
                // The expected rate equals 1500 × 60 / 2.5, the earlier 1500 per minute at an
                // hourly time base with k-factor 2.5.
                Assert.Equal("36000.00", liveA.Items[0].SubItems[1].Text);
                Assert.Equal("L", UI.Text(mx9000, "unitsACombo"));
            }
        }

        [Fact]
        public void RateScalingSetWithAKFactorThatIsNoNumberFailsAndSendsNothing()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                // A k-factor that is not a number makes Set B fail before sending anything.
                UI.Get<TextBox>(mx9000, "kFactorBValue").Text = "fast";
                UI.Get<Button>(mx9000, "rateScalingBSet").PerformClick();

                // The status text is compared exactly, trailing space included.
                Assert.Equal("Failed setting rate/scaling B settings ", UI.Get<StatusStrip>(mx9000, "currentStatus").Items[0].Text);
                // K-factor B and gate time B keep their earlier values, 1 and 1.0.
                Assert.Equal("1", UI.Read(mx9000, MX9000GetAddress.KFactor2));
                Assert.Equal("1.0", UI.Read(mx9000, MX9000GetAddress.GateTime2_Rate2));
            }
        }

        [Fact]
        public void SystemSetSendsColoursAndDecimalPlacesAsIndexPlusOne()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                ListView liveA = UI.FirstPoll(mx9000);

                // Indexes 1, 2, 0 and 2 are expected to reach the unit as 2, 3, 1 and 3.
                UI.Get<ComboBox>(mx9000, "ColorComboBox").SelectedIndex = 1;
                UI.Get<ComboBox>(mx9000, "Limit1ColorComboBox").SelectedIndex = 2;
                UI.Get<ComboBox>(mx9000, "Limit2ColorComboBox").SelectedIndex = 0;
                UI.Get<ComboBox>(mx9000, "DeciamalPlacesCB").SelectedIndex = 2;
                UI.Get<Button>(mx9000, "systemSettingsSet").PerformClick();

                Assert.Equal("2", UI.Read(mx9000, MX9000GetAddress.ScreenColor));
                Assert.Equal("3", UI.Read(mx9000, MX9000GetAddress.WarningColor));
                Assert.Equal("1", UI.Read(mx9000, MX9000GetAddress.AlarmColor));
                Assert.Equal("3", UI.Read(mx9000, MX9000GetAddress.DecimalPlaces));
                // Decimal places sent as 3 give the live rate three decimals, 1500.000.
                Assert.Equal("1500.000", liveA.Items[0].SubItems[1].Text);
                Assert.Equal("Blue", UI.Text(mx9000, "ColorComboBox"));
            }
        }

        [Fact]
        public void LoggingWritesACsvWithHeaderAndRowsUntilStopped()
        {
            // A fresh folder per run means exactly one log file is found afterwards, so Single can
            // pick it.
            string folder = Path.Combine(Path.GetTempPath(), "mx9000log" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                ListView liveA = UI.FirstPoll(mx9000);

                UI.Get<TextBox>(mx9000, "loggingPath").Text = folder;
                UI.Get<NumericUpDown>(mx9000, "loggingIntervalVal").Value = 1;
                Button startStop = UI.Get<Button>(mx9000, "logStartStopBtn");
                // The start button turns into a stop button while logging, and back after.
                startStop.PerformClick();
                Assert.Equal("Stop logging", startStop.Text);
                // About 2.6 s at a 1 s interval allows two or three rows; the pump after Stop
                // leaves time for a late row, so the upper bound of the line count also shows that
                // logging stopped.
                UI.Pump(2600);
                startStop.PerformClick();
                Assert.Equal("Start logging", startStop.Text);
                UI.Pump(1500);
            }

            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "MX9000Log_*.csv").Single());
            Assert.StartsWith("Date, Time, Rate A (gal/minute), Total A (Gal), Grand Total A (Gal), Rate B (gal/minute)", lines[0]);
            Assert.InRange(lines.Length, 3, 5);
            // A data row holds date, time, rate, total and grand total for A and B, then both
            // limit states; rates are 1500.00 and 600.00 as in live data.
            Assert.Matches(@"^\d{4}-\d\d-\d\d,\d\d:\d\d:\d\d,1500\.00,[\d.]+,[\d.]+,600\.00,[\d.]+,[\d.]+,On,Off$", lines[2]);
        }

        [Fact]
        public void LimitsAnalogOutputAndRatioReadOnOpenAndWriteOnSet()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();

                frmLimits limits = UI.Menu<frmLimits>(mx9000, "limitsProgrammingToolStripMenuItem");
                Assert.Equal(100m, UI.Get<NumericUpDown>(limits, "Limit1_Num1").Value);
                Assert.Equal(5m, UI.Get<NumericUpDown>(limits, "Limit1_Num2").Value);
                UI.Get<NumericUpDown>(limits, "Limit1_Num1").Value = 250m;
                UI.Get<ComboBox>(limits, "Limit2DropDown1").SelectedIndex = 2;
                UI.Get<NumericUpDown>(limits, "Limit2_Num1").Value = 30m;
                UI.Get<Button>(limits, "OkayButton").PerformClick();
                // The values are compared as decimals, so any number format the unit sends back
                // passes.
                Assert.Equal(250m, decimal.Parse(UI.Read(mx9000, MX9000GetAddress.Limit1RateValue)));
                Assert.Equal(30m, decimal.Parse(UI.Read(mx9000, MX9000GetAddress.Limit2CycleVolumeTypeOutput)));
                // Limit 2's source index 2 shows on the main window as Cycle Output once Okay is
                // pressed.
                Assert.Equal("Cycle Output", UI.Text(mx9000, "Limit2Type"));

                frmAnalogOut analog = UI.Menu<frmAnalogOut>(mx9000, "analogOutToolStripMenuItem");
                Assert.Equal("Rate A", UI.Text(analog, "outputTypeSelector"));
                Assert.Equal(4m, UI.Get<NumericUpDown>(analog, "input1").Value);
                UI.Get<NumericUpDown>(analog, "input1").Value = 150m;
                UI.Get<Button>(analog, "setButton").PerformClick();
                Assert.Equal(150m, decimal.Parse(UI.Read(mx9000, MX9000GetAddress.MaxFlowRate)));
                // A Rate A output goes out as mode 1, and Disabled below as mode 10.
                Assert.Equal("1", UI.Read(mx9000, MX9000GetAddress.AnalogOutPutMode));

                analog = UI.Menu<frmAnalogOut>(mx9000, "analogOutToolStripMenuItem");
                UI.Get<ComboBox>(analog, "outputTypeSelector").SelectedItem = "Disabled";
                UI.Get<Button>(analog, "setButton").PerformClick();
                Assert.Equal("10", UI.Read(mx9000, MX9000GetAddress.AnalogOutPutMode));
                // Reopening the window shows the mode read back from the unit, Disabled.
                analog = UI.Menu<frmAnalogOut>(mx9000, "analogOutToolStripMenuItem");
                Assert.Equal("Disabled", UI.Text(analog, "outputTypeSelector"));
                analog.Close();

                frmRatio ratio = UI.Menu<frmRatio>(mx9000, "ratioToolStripMenuItem");
                UI.Get<ComboBox>(ratio, "ratioType").SelectedIndex = 0;
                Assert.Equal(1.5m, UI.Get<NumericUpDown>(ratio, "idealRatio").Value);
                UI.Get<NumericUpDown>(ratio, "idealRatio").Value = 2.25m;
                UI.Get<Button>(ratio, "setButton").PerformClick();
                Assert.Equal("2.25", UI.Read(mx9000, MX9000GetAddress.IdealAB));
                // Each settings window has left FormList after its Set or Close.
                Assert.Empty(mx9000.FormList);

                // Model 1 lists three sources, so limit 2's source 3 selects none and goes out as Rate A.
                mx9000.sendSetCommand(MX9000SetAddress.ModelNumber, 1);
                limits = UI.Menu<frmLimits>(mx9000, "limitsProgrammingToolStripMenuItem");
                UI.Get<Button>(limits, "OkayButton").PerformClick();
                // The limit 2 main type is read by casting its SET address to a GET address, which
                // gives the same number.
                Assert.Equal("0", UI.Read(mx9000, (MX9000GetAddress)MX9000SetAddress.Limit2FrequencyOutputMainType));
            }
        }

        [Fact]
        public void LinearizationSetsEntriesRefusesDisorderClearsAndSavesTheSizeOnClose()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                // The table opens with two rows read from the unit.
                frmLinearization table = UI.Menu<frmLinearization>(mx9000, "linearziationToolStripMenuItem");
                ListView rows = UI.Get<ListView>(table, "displayValues");
                Assert.Equal(2, rows.Items.Count);
                // A row shows index, k-factor and frequency; the row with index 2 holds k-factor
                // 51 and frequency 2.
                Assert.Equal(new[] { "2", "51", "2" }, rows.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                UI.Get<NumericUpDown>(table, "selectedIndex").Value = 3;
                UI.Get<NumericUpDown>(table, "kFactor").Value = 60;
                UI.Get<NumericUpDown>(table, "frequency").Value = 5;
                UI.Get<Button>(table, "setTableEntry").PerformClick();
                // The reply gives the row count, then frequency and k-factor pairs: 3 rows of
                // (1,51), (2,51) and (5,60), so entry 3 stores frequency 5 and k-factor 60.
                Assert.Equal("3:1,51,2,51,5,60", UI.Read(mx9000, MX9000GetAddress.USBkFactor));
                Assert.Equal(3, rows.Items.Count);

                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    // Frequency 9 for entry 2 would sit above entry 3's frequency 5, so the table
                    // refuses it with a message and sends nothing.
                    UI.Get<NumericUpDown>(table, "selectedIndex").Value = 2;
                    UI.Get<NumericUpDown>(table, "frequency").Value = 9;
                    UI.Get<Button>(table, "setTableEntry").PerformClick();
                    Assert.Equal(new[] { "Cannot place a frequency value out-of-order in the table" }, answer.Texts);
                }
                Assert.Equal("3:1,51,2,51,5,60", UI.Read(mx9000, MX9000GetAddress.USBkFactor));

                using (new MessageBoxAnswer(DialogResult.Yes))
                    UI.Get<Button>(table, "clearTable").PerformClick();
                // Clear Table leaves the two entries read on open and turns the linearizer off.
                Assert.Equal("2:1,51,2,51", UI.Read(mx9000, MX9000GetAddress.USBkFactor));
                Assert.Equal("0", UI.Read(mx9000, MX9000GetAddress.LinearizerActive));

                // The table size is sent when the window closes, read back through its SET address
                // cast to a GET address.
                table.Close();
                Assert.Equal("1", UI.Read(mx9000, (MX9000GetAddress)MX9000SetAddress.USBTableSize));
                Assert.Empty(mx9000.FormList);
            }
        }

        [Fact]
        public void CustomUnitSettingsReadsAndWritesTheValueAndKeepsAnEmptyFieldOpen()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                frmCustomUnitSettings custom = UI.Menu<frmCustomUnitSettings>(mx9000, "customUnitSettingsToolStripMenuItem");
                TextBox value = UI.Get<TextBox>(custom, "ratePerGallonValue");
                // The window shows the value read from the unit when it opens.
                Assert.Equal("1.5", value.Text);
                custom.Close();

                // With a comma locale the value shows and is typed with a comma, but goes out with a dot.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // Under de-DE the field shows and accepts a comma, while the command sent uses a
                // dot, read back as 0.25.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    custom = UI.Menu<frmCustomUnitSettings>(mx9000, "customUnitSettingsToolStripMenuItem");
                    value = UI.Get<TextBox>(custom, "ratePerGallonValue");
                    Assert.Equal("1,5", value.Text);
                    value.Text = "0,25";
                    UI.Get<Button>(custom, "setButton").PerformClick();
                    Assert.Equal("0.25", UI.Read(mx9000, MX9000GetAddress.CustomRateUnitValue));
                }
                finally
                {
                    // The culture is restored even when an assertion fails, so later steps type
                    // and parse with the dot.
                    Thread.CurrentThread.CurrentCulture = culture;
                }

                custom = UI.Menu<frmCustomUnitSettings>(mx9000, "customUnitSettingsToolStripMenuItem");
                value = UI.Get<TextBox>(custom, "ratePerGallonValue");

                // An empty field gives one message, turns the box red and keeps the window open,
                // so the value can be corrected in place.
                value.Text = "";
                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    UI.Get<Button>(custom, "setButton").PerformClick();
                    Assert.Single(answer.Texts);
                }
                Assert.Equal(System.Drawing.Color.Red, value.BackColor);
                Assert.False(custom.IsDisposed);

                // A valid value is sent and closes the window.
                value.Text = "2.75";
                UI.Get<Button>(custom, "setButton").PerformClick();
                Assert.Equal("2.75", UI.Read(mx9000, MX9000GetAddress.CustomRateUnitValue));
                Assert.True(custom.IsDisposed);
            }
        }

        [Fact]
        public void DebugTerminalShowsReceivedLinesAndSendsATypedLineOnEnter()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                UI.Get<ToolStripMenuItem>(mx9000, "serialPortToolStripMenuItem").PerformClick();
                frmDebug debug = Application.OpenForms.OfType<frmDebug>().Single();
                RichTextBox terminal = UI.Get<RichTextBox>(debug, "debugterminal");
                // The terminal already shows lines received while the window polled.
                Assert.Contains("GOT 4:1", terminal.Text);

                // Keys go through Control.OnKeyPress by reflection, as typed keys would; the
                // carriage return acts as Enter and sends the line.
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (char key in "version\r")
                    keyPress.Invoke(terminal, new object[] { new KeyPressEventArgs(key) });
                // The unit's reply to version appears in the terminal once it arrives, hence the
                // wait.
                UI.PumpUntil(() => terminal.Text.Contains("V1.1.2"));
                Assert.Contains("V1.1.2", terminal.Text);

                // A short display-values reply ends the wait as a failed field update, and the
                // next poll still reads.
                Assert.True(mx9000.SendCommand(SerialCommand.DISPLAY_VALUES, "dispvals:1", 1000));
                Assert.Equal("Failed to update feilds from polling data", UI.Get<StatusStrip>(mx9000, "currentStatus").Items[0].Text);
                // A full reply on the next call updates the fields again, shown by the serial
                // number.
                Assert.True(mx9000.SendCommand(SerialCommand.DISPLAY_VALUES, "DISP VALS", 1000));
                Assert.Equal("90001234", UI.Text(mx9000, "SerialNumberDisp"));
            }
        }
    }
}
