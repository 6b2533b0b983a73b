/*
 * xUnit tests that drive the application's WinForms forms and helper classes directly, reading
 * results back from controls, fields and files. The superuser test opens forms through a Session
 * and the UI helpers, and pumps after each click before it looks in Application.OpenForms. The
 * update test serves a stub directory over HTTP on loopback port 80, then repeats the check after
 * the server is stopped. The other tests check number-aware string ordering and the saving,
 * appending and reloading of XML settings through a temporary file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace DrasaNex.Tests
{
    public class MainTests
    {
        [Fact]
        public void AWrongPasswordKeepsSuperuserClosedAndSuperuserSetReachesTheUnit()
        {
            using (Session session = new Session())
            {
                frmMX9000 mx9000 = session.OpenMX9000();
                mx9000.superuserSettingsToolStripMenuItem.PerformClick();
                // The click's result is only inspected after this pump, so the OpenForms query
                // below sees the login form the click opened.
                UI.Pump(300);
                // Single() fails the test if no login form, or more than one, is open.
                frmCustomLogin login = Application.OpenForms.OfType<frmCustomLogin>().Single();
                TextBox password = UI.Get<TextBox>(login, "password");
                Button loginButton = UI.Get<Button>(login, "btnLogin");

                password.Text = "12345";
                loginButton.PerformClick();
                UI.Pump(300);
                // After the wrong password, no superuser form may be open and the login form must
                // still be undisposed.
                Assert.Empty(Application.OpenForms.OfType<frmMXSuperUser>());
                Assert.False(login.IsDisposed);

                // The test begins behind the password check, as if the right password was given.
                login.Close();
                // The second click relies on this flag, set directly, to open the superuser form
                // without a login.
                mx9000.suenbld = true;
                mx9000.superuserSettingsToolStripMenuItem.PerformClick();
                UI.Pump(300);
                frmMXSuperUser superuser = Application.OpenForms.OfType<frmMXSuperUser>().Single();
                UI.Get<ComboBox>(superuser, "modelNumber").SelectedIndex = 2;
                UI.Get<ComboBox>(superuser, "optionBoard").SelectedIndex = 1;
                UI.Get<CheckBox>(superuser, "analogActive").Checked = true;
                UI.Get<TextBox>(superuser, "serialNumber").Text = "SN42";
                UI.Get<NumericUpDown>(superuser, "pollingInterval").Value = 2.5m;
                UI.Get<Button>(superuser, "setButton").PerformClick();
                superuser.Close();

                Assert.Equal("MX9-D4-1X", UI.Text(mx9000, "modelNumberKey"));
                Assert.Equal("SN42", UI.Read(mx9000, MX9000GetAddress.SerialNumber));
                Assert.Equal(2500, mx9000.pollingTimer.Interval);
            }
        }

        [Fact]
        public void UpdateCheckFindsTheNewestInstallerAndFailsWithTheServerDown()
        {
            // Needs python3 on the PATH and permission to bind port 80 on 127.0.0.1.
            Process server = Process.Start(new ProcessStartInfo("python3",
                "-m http.server 80 --bind 127.0.0.1 --directory \"" + Path.Combine(Session.Root, "stubs", "updates") + "\"") { UseShellExecute = false, RedirectStandardError = true });
            // Polls until a TCP connect succeeds; a SocketException means the server is not
            // listening yet, so the poll keeps waiting.
            UI.PumpUntil(() => { try { new TcpClient("127.0.0.1", 80).Close(); return true; } catch (SocketException) { return false; } });

            Uri address;
            string filename;
            Version version;
            bool found = frmUpdating.getNewestOnlineInstaller(out address, out filename, out version);
            // The server is stopped before any assertion, so a failing assertion cannot leave it
            // running.
            server.Kill();
            server.WaitForExit();

            Assert.True(found);
            Assert.Equal(new Version(1, 0, 1, 0), version);
            Assert.Equal("DrasaNex Installer v1.0.1.0.exe", filename);
            // AbsoluteUri escapes each space in the file name as %20.
            Assert.Equal("http://updates.example/downloads/BelneLor_signed/DrasaNex%20Installer%20v1.0.1.0.exe", address.AbsoluteUri);

            // With the server gone, the same call must return false and leave the address null.
            Assert.False(frmUpdating.getNewestOnlineInstaller(out address, out filename, out version));
            Assert.Null(address);

            // With the server down the download fails, and it is not taken for a finished one.
            filename = "DrasaNex Installer v1.0.1.0.exe";
            frmDownloadInstaller download = new frmDownloadInstaller(new Uri("http://updates.example/downloads/BelneLor_signed/" + filename), filename, false, false);
            download.Show();
            // Waits up to 10000 for the download form to dispose itself.
            UI.PumpUntil(() => download.IsDisposed, 10000);
            Assert.False(download.fileDownloadSucceeded);
            Assert.False(File.Exists(Path.Combine(frmMain.UpdateInstallers, filename)));
        }

        [Fact]
        public void LogicalCompareOrdersDigitRunsByValueWhateverTheirLength()
        {
            // Digit runs are compared by value: 12345678901 is greater than 9876543210, even
            // though its first digit is lower and its run is one digit longer. Both values exceed
            // the 32-bit int range.
            Assert.True(StringLogicalComparer.Compare("SN12345678901", "SN9876543210") > 0);
        }

        [Fact]
        public void XmlSettingsAppendedToASavedFileLoadBackTogether()
        {
            string path = Path.GetTempFileName();
            using (XMLSettings first = new XMLSettings())
            {
                first.addElement("Settings");
                first.addElementwithChildText("Port", "COM7");
                Assert.True(first.saveToFile(path));
            }
            using (XMLSettings second = new XMLSettings())
            {
                second.addElement("Settings");
                second.addElementwithChildText("Interval", "5");
                // The second document goes into the file that first already saved, not into a new
                // one.
                Assert.True(second.appendToFile(path));
            }
            using (XMLSettings loaded = new XMLSettings())
            {
                // Loading must return both elements, one from each write.
                Assert.True(loaded.loadFromFile(path));
                Assert.Equal("COM7", loaded.findElementGetChildText("Port"));
                Assert.Equal("5", loaded.findElementGetChildText("Interval"));
            }
            File.Delete(path);
        }
    }
}
