using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DrasaNex
{
    /// <summary>
    /// Extends several methods for UI controls.
    /// </summary>
    public static class UIExtensions
    {
        #region Used paint extension
        /// <summary>
        /// Suspends the form's on-screen painting.  DO NOT FORGET to call ResumePainting when you're done painting.
        /// </summary>
        /// <param name="rtb">The RichTextBox to suspend on-screen painting on.</param>
        public static void SuspendPainting(this RichTextBox rtb)
        {
            //if already suspended, there's no need to suspend.
            if (_Painting)
            {
                // The selection is saved here so ResumePainting can put it back after text has
                // changed while the box was not redrawing.
                _SuspendIndex = rtb.SelectionStart;
                _SuspendLength = rtb.SelectionLength;
                // Get the current scroll position...
                SendMessage(rtb.Handle, EM_GETSCROLLPOS, 0, ref _ScrollPoint);
                // Suspend painting...
                SendMessage(rtb.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
                // Save the event mask
                _EventMask = SendMessage(rtb.Handle, EM_GETEVENTMASK, 0, IntPtr.Zero);

                // False means suspended. Further calls do nothing until ResumePainting, so the
                // saved state from the first call is kept.
                _Painting = false;
            }
        }

        /// <summary>
        /// Resumes the form's on-screen painting.
        /// </summary>
        /// <param name="rtb">The RichTextBox to resume on-screen painting on.</param>
        public static void ResumePainting(this RichTextBox rtb)
        {
            //if already painting, don't need to resume.
            if (!_Painting)
            {
                // The selection is restored before the scroll position, so the saved scroll
                // position is the last one set.
                rtb.Select(_SuspendIndex, _SuspendLength);

                // Reset the scroll position to the correct position...
                SendMessage(rtb.Handle, EM_SETSCROLLPOS, 0, ref _ScrollPoint);
                // Restore the event mask...
                SendMessage(rtb.Handle, EM_SETEVENTMASK, 0, _EventMask);
                // Enable painting...
                SendMessage(rtb.Handle, WM_SETREDRAW, 1, IntPtr.Zero);

                _Painting = true;

                // Turning redraw back on does not repaint by itself. Invalidate shows the changes
                // made while suspended.
                rtb.Invalidate();
            }
        }
        #endregion

        #region STATIC method const value
        /// <summary>
        /// Rich edit messages are offsets from WM_USER. For example, EM_GETSCROLLPOS is 0x0400 +
        /// 221 = 0x04DD.
        /// </summary>
        private const Int32 WM_USER = 0x0400;
        /// <summary>
        /// wParam 0 stops redrawing and 1 starts it again.
        /// </summary>
        private const Int32 WM_SETREDRAW = 11;
        // Gets/sets the event mask for a rich edit control
        private const Int32 EM_GETEVENTMASK = (WM_USER + 59);
        private const Int32 EM_SETEVENTMASK = (WM_USER + 69);
        // Gets/sets the scroll pos for a rich edit control
        private const Int32 EM_GETSCROLLPOS = (WM_USER + 221);
        private const Int32 EM_SETSCROLLPOS = (WM_USER + 222);
        /// <summary>
        /// This state is static and shared by every RichTextBox. Only one box can be suspended at a
        /// time, and the same box must be resumed.
        /// </summary>
        private static Point _ScrollPoint;
        private static bool _Painting = true;
        private static IntPtr _EventMask;
        private static int _SuspendIndex = 0;
        private static int _SuspendLength = 0;

        /// <summary>
        /// The ref Point overload passes a POINT for the scroll messages. The IntPtr overload
        /// serves the other messages.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private extern static IntPtr SendMessage(IntPtr hWnd, Int32 wMsg, Int32 wParam, ref Point lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private extern static IntPtr SendMessage(IntPtr hWnd, Int32 wMsg, Int32 wParam, IntPtr lParam);
        #endregion

        /// <summary>
        /// Turns on the grid's protected DoubleBuffered property, which stops flicker on redraw.
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgv, setting, null);
        }

        #region Extend Color Text to String
        /// <summary>
        /// Appends text with selecting color into the specified rich text box.
        /// </summary>
        /// <param name="box">The RichTextBox to append text and color to.</param>
        /// <param name="text">The text that want to append into richtextbox.</param>
        /// <param name="foreColor">The custom forecolor for selected text.</param>
        /// <param name="fnt">The custom font for selected text.</param>
        public static void AppendText(this RichTextBox box, string text, Color foreColor, Font fnt)
        {
            var original_font = box.Font;
            // The caret goes to the end with an empty selection, so the colour and font apply only
            // to the inserted text.
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = foreColor;
            box.SelectionFont = fnt;
            box.AppendText(text);

            // The box defaults are reset so text added later does not keep the custom colour and
            // font.
            box.SelectionColor = box.ForeColor;
            box.SelectionFont = original_font;
        }
        #endregion
    }
}
