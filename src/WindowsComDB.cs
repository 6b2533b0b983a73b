using System;
using System.Linq;
using System.IO.Ports;
using Microsoft.Win32;
using System.Windows.Forms;

namespace DrasaNex
{
    /// <summary>
    /// A class for generate a new com port name by systemn.
    /// </summary>
    public static class WindowsComDB
    {
        /// <summary>
        /// Generate a new port name for com port device.
        /// </summary>
        /// <returns>return new port name that you can used to make a new port. return null if there is no port can be used.</returns>
        public static string GetNewPortName()
        {
            byte[] availableComPort;

            /// Get Com Port Settings from system.
            try
            {
                // A missing key or value gives null here.
                availableComPort = (byte[])Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\COM Name Arbiter",
                    "ComDB", null);
            }
            catch (System.Security.SecurityException)
            {
                // Lack of registry access is reported to the user. Any other failure returns null
                // silently.
                MessageBox.Show("You do not have permission to create new COM devices. " +
                                    "Please speak to your system administrator.",
                                    "Access Denied",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                return null;
            }
            catch
            {
                return null;
            }

            if (availableComPort == null)
            {
                return null;
            }

            /// Search for all com port available and that it still not registered in system.
            for (int i = 0; i < availableComPort.Length; i++)
            {
                for (int j = 0; j < 8; j++)
                {                    
                    // A clear bit is taken as unreserved. The name must also be absent from the
                    // current ports, and the lowest such number is returned.
                    if ((availableComPort[i] & (1 << j)) == 0)
                    {
                        // Bit j of byte i maps to COM(1 + j + 8*i). For example, byte 1, bit 2
                        // gives COM11.
                        String comName = "COM" + (1 + j + (i * 8));
                        if (Array.Exists(SerialPort.GetPortNames(), p => p == comName) == false)
                        {
                            return comName;
                        }
                    }
                }
            }

            // Null when every bit is set or every free number is already in use.
            return null;
        }
    }
}
