/*
 * Wraps a raw native window handle as a Windows Forms IWin32Window, so the handle can be passed
 * where an owner window is expected.
 */
using System;
using System.Windows.Forms;

namespace itracker2
{
    public class OldWindow : System.Windows.Forms.IWin32Window
    {
        private IntPtr _handle;
        public OldWindow(IntPtr handle)
        {
            _handle = handle;
        }

        #region IWin32Window Members
        /// <summary>
        /// Explicit implementation: the handle is reachable only through an IWin32Window reference.
        /// </summary>
        IntPtr System.Windows.Forms.IWin32Window.Handle
        {
            get { return _handle; }
        }
        #endregion
    } 
}
