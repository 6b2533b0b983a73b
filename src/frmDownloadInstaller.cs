/*
 * Downloads an installer into frmMain.UpdateInstallers once the form is shown, and passes
 * WebClient progress and completion events to the UI through Invoke. On completion, the bool
 * overload of downloadCompleted records whether the download succeeded. If the caller asked to run
 * the installer, it then either launches the file or opens the folder, depending on a setting, and
 * kills the current process. Closing the form cancels any pending download and deletes the file
 * unless the download succeeded. runInstaller offers the same launch-and-exit path for a caller to
 * use later.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DrasaNex.Properties;

namespace DrasaNex
{
    public partial class frmDownloadInstaller : Form
    {
        /// <summary>
        /// These delegate types let Invoke call the UI-updating methods with typed arguments from
        /// WebClient's event callbacks.
        /// </summary>
        private delegate void BoolDelegate(bool success);
        private delegate void IntDelegate(int val);
        private delegate void IntLongLongDelegate(int val0, long val1, long val2);
        private delegate void StringDelegate(string msg);

        WebClient downloadClient;
        Uri downloadLocation;
        public string downloadDir;
        string filename = "";
        string filepathandname = "";
        bool runWhenDone = false;
        /// <summary>
        /// When false, the installer is started with silent arguments as an upgrade.
        /// </summary>
        bool newInstall = true;

        /// <summary>
        /// Read by the close handler and by runInstaller. It becomes true only when the bool
        /// downloadCompleted sees neither a cancellation nor an error.
        /// </summary>
        public bool fileDownloadSucceeded = false;

        public frmDownloadInstaller(Uri addr, string name, bool runInstaller, bool freshInstall)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.awicon;

            downloadLocation = addr;
            filename = name;
            runWhenDone = runInstaller;
            newInstall = freshInstall;

            fileDownloadSucceeded = false;
        }

        private void frmDownloadInstaller_Shown(object sender, EventArgs e)
        {
            // Repaints the form before the directory work and download setup, so it isn't blank
            // while they run.
            this.Update();
            
            if (!Directory.Exists(frmMain.UpdateInstallers))
                Directory.CreateDirectory(frmMain.UpdateInstallers);

            filepathandname = frmMain.UpdateInstallers + "\\" + filename;

            try
            {
                downloadClient = new WebClient();
                downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadProgressChanged);
                downloadClient.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadCompleted);
                downloadClient.DownloadFileAsync(downloadLocation, filepathandname);
            }
            catch
            {
                // If creating or starting the download throws, the form closes and disposes itself
                // and fileDownloadSucceeded stays false.
                Close();
                Dispose();
            }
        }

        public void downloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
        {
            // The IsDisposed check skips callbacks that arrive after the form is gone; Invoke runs
            // setProgressBar on the UI thread.
            if (!IsDisposed)
                this.Invoke(new IntLongLongDelegate(setProgressBar), args.ProgressPercentage, args.BytesReceived, args.TotalBytesToReceive);
        }

        public void downloadCompleted(object sender, AsyncCompletedEventArgs args)
        {
            if (!IsDisposed)
            {
                this.Invoke(new StringDelegate(setStatusText), "Installer Download Completed");
                // Passes true on failure, meaning a cancellation or an error. The bool argument
                // selects the other downloadCompleted overload, not this handler.
                this.Invoke(new BoolDelegate(downloadCompleted), args.Cancelled || args.Error != null);
            }
        }

        public void setProgressBar(int value, long rcvd, long total)
        {
            // Out-of-range percentages are ignored. For example, 512000 of 1024000 bytes at 50
            // shows "50% (500KB/1000KB)", with integer division truncating the KB values.
            if (value >= 0 && value <= 100)
            {
                updatingbar.Value = value;
                lblupdating.Text = "Downloading Installer...";
                lblstats.Text = value + "% (" + (rcvd / 1024) + "KB/" + (total / 1024) + "KB)";
            }
        }

        public void setStatusText(string msg)
        {
            lblupdating.Text = msg;
        }

        private void frmDownloadInstaller_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels and disposes a client that is still running. After completion it is already
            // null, so this step is skipped.
            if (downloadClient != null)
            {
                downloadClient.CancelAsync();
                downloadClient.Dispose();
                downloadClient = null;
            }

            // A partial or failed file is removed so no incomplete installer is left in the
            // folder.
            if (!fileDownloadSucceeded && !string.IsNullOrEmpty(filepathandname) &&
                File.Exists(filepathandname))
                File.Delete(filepathandname);
        }

        public void downloadCompleted(bool failed)
        {
            if (!failed)
                fileDownloadSucceeded = true;
            else
                fileDownloadSucceeded = false;

            // The client is released here so the close handler finds it null and doesn't cancel it
            // again.
            downloadClient.Dispose();
            downloadClient = null;
            
            if (runWhenDone && fileDownloadSucceeded &&
                !string.IsNullOrEmpty(filepathandname))
            {
                // Closing runs the close handler first; it keeps the file because
                // fileDownloadSucceeded is already true.
                Close();

                if (Settings.Default.AutoInstallUpdatesAfterDownload)
                {
                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = filepathandname;

                        // Upgrades run with these silent arguments, while fresh installs start the
                        // installer with no arguments.
                        if (!newInstall)
                            p.StartInfo.Arguments = "/SP- /silent /noicons";

                        p.Start();
                    }
                    catch
                    {
                        // If the launch throws, the download folder is opened instead so the
                        // installer can be started by hand.
                        Process.Start(frmMain.UpdateInstallers);
                    }
                }
                else
                {
                    Process.Start(frmMain.UpdateInstallers);
                }

                // The process ends right after whichever launch branch ran, without a normal
                // shutdown.
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                // When no run was requested or the download failed, the form just closes, and the
                // close handler deletes a failed file.
                Close();
            }
        }

        /// <summary>
        /// The same launch-and-exit path, for a caller that downloaded with runWhenDone false. It
        /// does nothing unless the download succeeded.
        /// </summary>
        public void runInstaller()
        {
            if (fileDownloadSucceeded && !string.IsNullOrEmpty(filepathandname))
            {
                Process p = new Process();
                p.StartInfo.FileName = filepathandname;

                if (!newInstall)
                    p.StartInfo.Arguments = "/SP- /silent /noicons";

                p.Start();
                Process.GetCurrentProcess().Kill();
            }
        }
    }
}
