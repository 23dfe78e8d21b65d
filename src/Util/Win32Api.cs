/*
 * Suspends and resumes painting of a WinForms control by sending WM_SETREDRAW through user32
 * SendMessage. Call StopDrawing before bulk changes and StartDrawing after them; only StartDrawing
 * invalidates, so the control repaints once.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PLKJ_SET.Util
{
    public static class Win32Api
    {
        /// <summary>
        /// WM_SETREDRAW: wParam 1 turns redrawing on, 0 turns it off.
        /// </summary>
        private const Int32 WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, Int32 msg, IntPtr wParam, IntPtr lParam);

        public static void StartDrawing(Control control)
        {
            Win32Api.SendMessage(new HandleRef(control, control.Handle), Win32Api.WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            control.Invalidate();
        }

        public static void StopDrawing(Control control)
        {
            Win32Api.SendMessage(new HandleRef(control, control.Handle), Win32Api.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }
    }


}
