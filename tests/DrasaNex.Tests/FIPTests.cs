/*
 * Drives the FIP window the way a user does: each test opens a Session, which starts the
 * devices.py process and frmMain, and presses the FIP button on the session's FIP port. Windows
 * are found through Application.OpenForms and their private controls through UI.Get. UI.Read
 * checks what reached the unit by sending a GET for one parse field and returning what the window
 * stored for it. Disposing the Session closes every window, answering Yes to any prompt, and stops
 * the process.
 */
using System.Linq;
using System.Windows.Forms;
using DrasaNex.FIP;
using Xunit;

namespace DrasaNex.Tests
{
    public class FIPTests
    {
        [Fact]
        public void MainOpensTheFIPWindowConnectedPollsTheFlowRateAndClosingClosesItsDialogs()
        {
            using (Session session = new Session())
            {
                frmFIP fip = session.OpenFIP();

                Assert.Equal(session.FipPort + " Open", UI.Text(fip, "comStatus"));
                Assert.Equal("2.1.0", UI.Text(fip, "fwVersion"));
                Assert.Equal("100234", UI.Text(fip, "serialNumber"));
                Assert.Equal("Enabled", UI.Text(fip, "linTableEnabled"));
                // OpenFIP waits only for the firmware version, so the flow rate needs its own wait
                // for the first poll to fill it.
                UI.PumpUntil(() => UI.Text(fip, "flowRate") != "");
                Assert.Equal("18.000", UI.Text(fip, "flowRate"));
                Assert.Equal("OK", UI.Get<ToolStripTextBox>(fip, "status").Text);

                // The table stays open on purpose, so the close below shows that closing frmFIP
                // also disposes the windows it opened.
                frmFIP_lintable table = UI.Menu<frmFIP_lintable>(fip, "linearizationTableToolStripMenuItem");
                fip.Close();
                Assert.True(table.IsDisposed);
                Assert.False(fip.serialPort.IsOpen);
            }
        }

        [Fact]
        public void CalibrationWizardOnChannelAEndsWithReadingsStoredAndOutputsReleased()
        {
            using (Session session = new Session())
            {
                frmFIP fip = session.OpenFIP();
                frmFIP_calibration wizard = UI.Menu<frmFIP_calibration>(fip, "outputCalibrationToolStripMenuItem");
                Button next = UI.Get<Button>(wizard, "nextButton");
                TextBox reading = UI.Get<TextBox>(wizard, "enteredReadout");
                GroupBox step = UI.Get<GroupBox>(wizard, "channelCalibration");

                // Choosing channel A and the first Next enters calibration mode, seen on the unit
                // as the override flag set to 1.
                UI.Get<RadioButton>(wizard, "channelA").Checked = true;
                next.PerformClick();
                Assert.Equal("Channel A Calibration", step.Text);
                Assert.Equal("1", UI.Read(fip, FIP_parsefield.PF_OVERRIDE_CALIBRATION_CONSTANTS));

                next.PerformClick();
                Assert.Equal("Channel A Calibration - Low", step.Text);
                // The readout is filled by polling, so the test pumps until it arrives instead of
                // asserting at once.
                UI.PumpUntil(() => UI.Text(wizard, "channelReadout") == "1.000");
                Assert.Equal("1.000", UI.Text(wizard, "channelReadout"));

                // A reading that is not a number keeps the wizard on the Low step, and nothing is
                // stored for channel A's low reading.
                reading.Text = "low";
                next.PerformClick();
                Assert.Equal("Channel A Calibration - Low", step.Text);
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_CAL_LOW_READING_CH0));

                // A numeric low reading moves the wizard to the High step and forces channel 0's
                // output to 5.
                reading.Text = "0.98";
                next.PerformClick();
                Assert.Equal("Channel A Calibration - High", step.Text);
                Assert.Equal("5", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL0));

                // A second Next before the high reading is typed sends nothing.
                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    next.PerformClick();
                    Assert.Empty(answer.Texts);
                }
                // The Next without a reading stored nothing.
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_CAL_HIGH_READING_CH0));

                reading.Text = "5.02";
                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    next.PerformClick();
                    Assert.Equal(new[] { "Calibration has been sucessfully executed." }, answer.Texts);
                }

                // After the success message every calibration setting is released: both forced
                // outputs go back to -1, and the activate and override flags go back to 0.
                Assert.True(wizard.IsDisposed);
                Assert.Empty(fip.FormList);
                Assert.Equal("0.98", UI.Read(fip, FIP_parsefield.PF_CAL_LOW_READING_CH0));
                Assert.Equal("5.02", UI.Read(fip, FIP_parsefield.PF_CAL_HIGH_READING_CH0));
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_CAL_ACTIVATE));
                Assert.Equal("-1", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL0));
                Assert.Equal("-1", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1));
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_OVERRIDE_CALIBRATION_CONSTANTS));
            }
        }

        [Fact]
        public void CalibrationOnChannelBForcesTheMilliampEndsAndClosingMidwayReleasesThem()
        {
            using (Session session = new Session())
            {
                frmFIP fip = session.OpenFIP();
                frmFIP_calibration wizard = UI.Menu<frmFIP_calibration>(fip, "outputCalibrationToolStripMenuItem");
                Button next = UI.Get<Button>(wizard, "nextButton");

                // Two Nexts reach the Low step for channel B, which works in mA and forces channel
                // 1 to 4.
                UI.Get<RadioButton>(wizard, "channelB").Checked = true;
                next.PerformClick();
                next.PerformClick();
                Assert.Equal("mA", UI.Text(wizard, "observedUnits"));
                Assert.Equal("4", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1));

                // The low reading 4.1 is stored for channel 1, and the output is forced to 20 for
                // the high end.
                UI.Get<TextBox>(wizard, "enteredReadout").Text = "4.1";
                next.PerformClick();
                Assert.Equal("20", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1));
                Assert.Equal("4.1", UI.Read(fip, FIP_parsefield.PF_CAL_LOW_READING_CH1));
                // The message box handler only keeps a box from blocking this click; the checks
                // after the close show that no high reading was stored.
                using (new MessageBoxAnswer(DialogResult.OK))
                    next.PerformClick();

                // Closing the wizard midway releases channel 1's forced output and clears the
                // override, as a finished run does.
                wizard.Close();
                Assert.Equal("-1", UI.Read(fip, FIP_parsefield.PF_FORCED_OUTPUT_CHANNEL1));
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_CAL_HIGH_READING_CH1));
                Assert.Equal("0", UI.Read(fip, FIP_parsefield.PF_OVERRIDE_CALIBRATION_CONSTANTS));
            }
        }

        [Fact]
        public void LinearizationTableReadsWritesAnEditedRowAndClearsASelectedRow()
        {
            using (Session session = new Session())
            {
                frmFIP fip = session.OpenFIP();
                frmFIP_lintable table = UI.Menu<frmFIP_lintable>(fip, "linearizationTableToolStripMenuItem");
                // Column 2 holds the value set for a row and column 1 its second value; row 1 is
                // expected to read 50 and 98.5.
                DataGridView grid = UI.Get<DataGridView>(table, "lintable");
                Assert.Equal(50m, grid.Rows[1].Cells[2].Value);
                Assert.Equal(98.5m, grid.Rows[1].Cells[1].Value);

                grid.Rows[3].Cells[2].Value = 200m;
                grid.Rows[3].Cells[1].Value = 96m;
                // Row 3 is edited in both columns before Set, and the reopened table checks that
                // both edits reached the unit.
                UI.Get<Button>(table, "setlintablebtn").PerformClick();

                // Mono raises RowStateChanged before it updates SelectedRows, so Clear Row is
                // enabled by the selection change after the one that selects row 1.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[2].Selected = true;
                grid.Rows[2].Selected = false;
                UI.Get<Button>(table, "clearRow").PerformClick();
                // Clear Row zeroes the selected row's column 2 in the grid.
                Assert.Equal(0m, grid.Rows[1].Cells[2].Value);
                table.Close();
                Assert.Empty(fip.FormList);

                // The reopened window reads the table again from the unit: row 1 now holds 0 from
                // Clear Row and row 3 holds 200 and 96 from the edit.
                table = UI.Menu<frmFIP_lintable>(fip, "linearizationTableToolStripMenuItem");
                grid = UI.Get<DataGridView>(table, "lintable");
                Assert.Equal(new[] { 10m, 0m, 100m, 200m, 0m }, grid.Rows.Cast<DataGridViewRow>().Take(5).Select(r => (decimal)r.Cells[2].Value));
                Assert.Equal(96m, grid.Rows[3].Cells[1].Value);
            }
        }
    }
}
