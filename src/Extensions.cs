using System.Windows.Forms;

namespace DrasaNex.Extensions
{
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// Moves the caret to the end of the text and scrolls it into view.
        /// </summary>
        public static void ScrollToBottom(this RichTextBox rtb)
        {
            rtb.SelectionStart = rtb.TextLength;
            rtb.ScrollToCaret();
        }
    }
}
