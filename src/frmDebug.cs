/*
 * Serial debug console. Typed characters echo in the rich text box while inputBuffer tracks the
 * pending line. On Enter, that line and its carriage return are cut from the display and then
 * written to the serial port. Closing the window only hides it, so its contents survive until it
 * is shown again.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DrasaNex.Extensions;

namespace DrasaNex
{
    public partial class frmDebug : Form
    {
        /// <summary>
        /// Characters typed since the last Enter. The Enter step trims exactly this many characters
        /// from the display, so the buffer has to match the tail of debugterminal's text.
        /// </summary>
        string inputBuffer = "";
        SerialPort serialPort = null;

        public frmDebug(SerialPort port, string titlebar)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.awicon;
            Text = "[Debug] " + titlebar;

            serialPort = port;
        }

        private void frmDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Cancelling the close keeps the form and its text alive, so a caller can Show it
            // again later.
            e.Cancel = true;
        }

        private void debugterminal_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\b':
                    // Backspace shortens the buffer. With nothing buffered, the key is marked
                    // handled so the box can't erase text that wasn't typed.
                    if (inputBuffer.Length > 0)
                    {
                        inputBuffer = inputBuffer.Substring(0, inputBuffer.Length-1);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;

                case '\r':
                    inputBuffer += e.KeyChar.ToString();

                    debugterminal.SuspendLayout();
                    if (debugterminal.Text.Length >= inputBuffer.Length)
                        debugterminal.Text = debugterminal.Text.Substring(0, debugterminal.Text.Length - inputBuffer.Length);
                    debugterminal.ScrollToBottom();
                    debugterminal.ResumeLayout();

                    // The line is sent with its trailing '\r'. If the port is null or closed, the
                    // line is discarded.
                    if (serialPort != null && serialPort.IsOpen)
                        serialPort.Write(inputBuffer);
                    inputBuffer = "";
                    break;

                // '&' is neither buffered nor suppressed, so it shows on screen but is never sent.
                case '&':
                    break;

                default:
                    inputBuffer += e.KeyChar.ToString();
                    break;
            }            
        }

        /// <summary>
        /// Keeps the newest text in view whenever the content changes; ScrollToBottom comes from
        /// DrasaNex.Extensions.
        /// </summary>
        private void debugterminal_TextChanged(object sender, EventArgs e)
        {
            debugterminal.SuspendLayout();
            debugterminal.ScrollToBottom();
            debugterminal.ResumeLayout();
        }
       

        private void debugterminal_KeyDown(object sender, KeyEventArgs e)
        {
            // Handle delete and backspace
            switch (e.KeyCode)
            {
                case Keys.Back:
                    // Blocks Backspace when nothing is buffered or the caret isn't at the end, so
                    // only the pending line can be edited.
                    if (inputBuffer.Length <= 0 || debugterminal.SelectionStart != debugterminal.TextLength)
                    {
                        // User has backspaced, but is not writing
                        e.Handled = true;
                    }
                    break;

                // Delete is always blocked, because removing text would leave the buffer out of
                // step with the display.
                case Keys.Delete:
                    e.Handled = true;
                    break;
            }
        }
    }
}
