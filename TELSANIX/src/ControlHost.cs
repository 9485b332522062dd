/*
 * Embeds an existing top-level window, found by a substring of its title, into a WPF Border as a
 * hosted child window. The constructor stores the title and available size. BuildWindowCore
 * enumerates top-level windows through CallBackProc to get the handle and its rectangle, restyles
 * the window as a child and reparents it. It then sets the Border's margin to centre it. Dispose
 * and DestroyWindowCore restore the saved style and detach the window again. WndHoster and WinInfo
 * are static, so each new instance replaces the title and rectangle used by any other.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows;   
using System.Windows.Interop; 
using System.Windows.Controls;

namespace TELSANIX
{
    public class ControlHost : HwndHost
    {
        public delegate bool CallBackPtr(IntPtr hwnd, ref WindowInfo WndInfoRef);

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        public struct WindowInfo
        {
            public string winTitle;
            public RECT r;
            public IntPtr hwnd;
        }

        private const UInt32 WS_CHILD = 0x40000000;
        private const UInt32 WS_POPUP = 0x80000000;

        [DllImport("user32.dll", EntryPoint = "EnumWindows")]
        static extern int EnumWindows(CallBackPtr callPtr, ref WindowInfo WndInfoRef);
        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        static extern int GetWindowRect(IntPtr hwnd, ref RECT rc);

        [DllImport("User32.dll")]
        public static extern int GetWindowText(IntPtr handle, System.Text.StringBuilder text, int MaxLen);
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        private static Border WndHoster;
        private double screenW;
        private double screenH;

        private UInt32 oldStyle;
        private IntPtr hwndHost;

        private static WindowInfo WinInfo;
        /// <summary>
        /// Held in a static field so the delegate passed to EnumWindows stays referenced and cannot
        /// be collected while native code may still call it.
        /// </summary>
        private static CallBackPtr callBackPtr;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern bool DestroyWindow(IntPtr hwnd);

        public ControlHost(Border b, double sW, double sH, string strTitle)
        {
            WndHoster = b;
            screenH = sH;
            screenW = sW;
            WinInfo = new WindowInfo();
            WinInfo.winTitle = strTitle;
        }

        protected override void Dispose(bool disposing)
        {
            jGlobalVariable.WinFuc.SetWindowLong(hwndHost, -16, oldStyle);
            // A null parent makes the window top-level again once its original style has been put
            // back.
            jGlobalVariable.WinFuc.SetParent(hwndHost, (System.IntPtr)0);
            base.Dispose(disposing); 
            GC.SuppressFinalize(this); 
            GC.Collect(); 
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            UInt32 intStyle; 

            hwndHost = FindTheWindow();
            // If no title matched, a blank child window is hosted instead, as the host needs a
            // real window.
            if (hwndHost == IntPtr.Zero)
                hwndHost = new HwndSource(new HwndSourceParameters("") { ParentWindow = hwndParent.Handle, WindowStyle = (int)WS_CHILD }).Handle;

            // -16 is GWL_STYLE; the original style is saved so Dispose and DestroyWindowCore can
            // restore it when the window is released.
            oldStyle = jGlobalVariable.WinFuc.GetWindowLong(hwndHost, -16);//GWL_STYLE
            intStyle = oldStyle;

            // Adding WS_CHILD and clearing WS_POPUP lets SetParent turn the window into a child
            // drawn inside the WPF parent.
            intStyle |= WS_CHILD;   //0x40000000
            intStyle &= ~WS_POPUP;  //0x80000000             

            jGlobalVariable.WinFuc.SetWindowLong(hwndHost, -16, intStyle);// GWL_STYLE

            jGlobalVariable.WinFuc.SetParent(hwndHost, hwndParent.Handle);
            RePosWindow(WndHoster, screenW, screenH);
            return new HandleRef(this, hwndHost);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            jGlobalVariable.WinFuc.SetWindowLong(hwndHost, -16, oldStyle);
            jGlobalVariable.WinFuc.SetParent(hwndHost, (System.IntPtr)0);

            DestroyWindow(hwnd.Handle); 
        }

        private static bool CallBackProc(IntPtr hwnd, ref WindowInfo WndInfoRef)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(256);
            GetWindowText(hwnd, sb, sb.Capacity); 
            // Matches any window whose title contains winTitle. Returning true keeps the
            // enumeration going, so when several windows match, the last one seen is kept.
            if (sb.ToString().IndexOf(WndInfoRef.winTitle, 0)>=0)
            {
                WndInfoRef.hwnd = hwnd;
                GetWindowRect(hwnd, ref WndInfoRef.r);
            }
            return true;
        }

        protected static IntPtr FindTheWindow()
        {
            callBackPtr = new CallBackPtr(CallBackProc);
            EnumWindows(callBackPtr, ref WinInfo);
            return WinInfo.hwnd;
        }

        protected static void RePosWindow(Border b, double screenW, double screenH)
        {
            double dwidth;
            double dheight;
            double xpos;
            double ypos;

            // Width and height come from the rectangle captured in CallBackProc for the matched
            // window.
            dwidth = WinInfo.r.right - WinInfo.r.left;
            dheight = WinInfo.r.bottom - WinInfo.r.top;
            // Example: screenW 1920 and a 1280-wide window give left and right margins of 320
            // each, which centres it. A window wider than the screen gets left 0 and right 100.
            if (screenW < dwidth)
            {
                xpos = 0.0f;
                dwidth= 100.0f;
            }
            else
            {
                xpos = (screenW - dwidth) / 2;
                dwidth= (screenW - dwidth) / 2;
            }
            if (screenH < dheight)
            {
                ypos = 0.0f;
                dheight = 100.0f;
            }
            else
            {
                ypos = (screenH - dheight) / 2;
                dheight = (screenH - dheight) / 2;
            }

            b.Margin = new Thickness(xpos, ypos, dwidth, dheight);
        }
    }
}
