/*
 * Starts the application on frmMain. Also provides a helper that searches per-user configuration
 * folders for the highest-versioned settings directory belonging to this executable.
 */
using System;
using System.Windows.Forms;

namespace DrasaNex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        public static string FindNewestUserConfig()
        {
            string userconfigdir = ""; 
            Version mostRecentVer = new Version("0.0.0.0");
            try
            {
                string userConfigPath = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                // Takes the file name after the last backslash; for example "C:\apps\Tool.exe"
                // gives "Tool.exe".
                string thisExeName = Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf("\\") + 1, (Application.ExecutablePath.Length - (Application.ExecutablePath.LastIndexOf("\\") + 1)));

                // The search root is the current user.config path cut just before a fixed folder
                // name. Every user.config file below that root is scanned.
                string[] userConfigFiles = System.IO.Directory.GetFiles(userConfigPath.Substring(0, userConfigPath.IndexOf("SyreMex")), "user.config", System.IO.SearchOption.AllDirectories);
                foreach (string f in userConfigFiles)
                {
                    System.IO.DirectoryInfo parentDir = System.IO.Directory.GetParent(f);
                    // A file counts only when its grandparent folder name contains the executable
                    // name, ignoring case. Its parent folder name is then read as a version.
                    if (parentDir.Parent.ToString().IndexOf(thisExeName, StringComparison.CurrentCultureIgnoreCase) < 0) continue;

                    Version ver = new Version(parentDir.Name);
                    if (ver.CompareTo(mostRecentVer) > 0)
                    {
                        mostRecentVer = ver;
                        userconfigdir = parentDir.ToString();
                    }
                }
            }
            catch { }

            // Any exception, such as a folder name that is not a version, ends the search and
            // returns the best directory found so far.
            return userconfigdir;
        }
    }
}
