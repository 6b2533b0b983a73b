/*
 * Mirrors the Win32 FLASHWINDOWINFO layout for FlashWindowEx, so field order and widths must match
 * it and cbSize must hold the struct's byte size.
 */
using System;

namespace DrasaNex
{
    #region Structs

    /// <summary>
    /// See: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/windowing/windows/windowreference/windowstructures/flashwindowinfo.asp
    /// </summary>
    public struct FLASHWINDOWINFO
    {
        public uint cbSize;
        public IntPtr hwnd;
        public uint dwFlags;
        public uint uCount;
        public uint dwTimeout;
    }

    #endregion
}
