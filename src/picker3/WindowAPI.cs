/*
 * Wraps user32 and gdi32 calls to find windows by exact title text, poll until they appear, read
 * their screen rectangles and pixels, and switch the foreground window. Each search stores its
 * target title and result in static fields that the enumeration callbacks read and write, so only
 * one search can be in flight at a time. Callers typically get a top-level handle, then a child's
 * position, and then click there.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace picker3
{
    internal class WindowAPI
    {
        private const int SW_RESTORE = 9;
        public const int WM_CLOSE = 16;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_SHOWWINDOW = 24;
        public const int SW_HIDE = 0;
        public const int SW_SHOWNA = 8;
        private const int SRCCOPY = 0x00CC0020;
        private const int CAPTUREBLT = 0x40000000;

        /// <summary>
        /// Poll interval in milliseconds; for example, a 5000 ms timeout allows at most 100
        /// enumeration passes.
        /// </summary>
        private static int SLEEP_TIME = 50;
        /// <summary>
        /// These are shared with the static callbacks because the callbacks receive no per-search
        /// state, as lParam is always passed as 0.
        /// </summary>
        private static IntPtr hTopLevel = IntPtr.Zero;
        private static IntPtr hChildWindow = IntPtr.Zero;
        private static string sParentTitle = "";
        private static string sChildTitle = "";

        private delegate int EnumerateChildWindowsCallback(IntPtr hWnd, int lParam);
        private delegate int EnumerateWindowsCallback(IntPtr hWnd, int lParam);

        /// <summary>
        /// Mirrors the Win32 RECT layout of four ints so that GetWindowRect can fill it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [DllImport("user32")]
        private static extern int EnumWindows(EnumerateWindowsCallback lpEnumFunc, int lParam);

        [DllImport("user32")]
        private static extern int EnumChildWindows(IntPtr hWnd, EnumerateChildWindowsCallback lpEnumFunc, int lParam);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("User32.Dll")]
        private static extern int GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(StringBuilder lpszClass, StringBuilder lpszWindow);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, StringBuilder lpszClass, StringBuilder lpszWindow);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("gdi32.dll")]
        private static extern int GetPixel(IntPtr hDC, int x, int y);

        [DllImport("user32.dll")]
        private static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("gdi32.dll")]
        private static extern int BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);

        /// <summary>
        /// Enumerates top-level windows until one's title exactly equals parentWindowTitle,
        /// sleeping SLEEP_TIME ms between passes until it is found or ptimeout ms pass. It returns
        /// IntPtr.Zero if none is found. The do-while always makes at least one pass, even with a
        /// ptimeout of 0, and also sleeps once after a hit.
        /// </summary>
        public IntPtr GetWindowHandle(string parentWindowTitle, int ptimeout)
        {
            hTopLevel = IntPtr.Zero;
            int elapsed = 0;
            sParentTitle = parentWindowTitle;

            do
            {
                EnumWindows(new EnumerateWindowsCallback(EnumerateWindows), 0);
                System.Threading.Thread.Sleep(SLEEP_TIME);
                elapsed += SLEEP_TIME;
            } while (elapsed < ptimeout && hTopLevel == IntPtr.Zero);

            return hTopLevel;
        }

        /// <summary>
        /// Accepts a title match only when the window's outer size is exactly px by py; on a size
        /// mismatch it clears the handle and keeps polling. EnumerateWindows stops at the first
        /// title match, so a later window with the same title and the right size is never reached.
        /// </summary>
        public IntPtr GetWindowHandleBySize(string parentWindowTitle, int px, int py, int ptimeout)
        {
            hTopLevel = IntPtr.Zero;
            int elapsed = 0;
            sParentTitle = parentWindowTitle;

            do
            {
                EnumWindows(new EnumerateWindowsCallback(EnumerateWindows), 0);
                if (hTopLevel != IntPtr.Zero)
                {
                    RECT rect;
                    GetWindowRect(hTopLevel, out rect);
                    // For example, left 100, right 500, top 50 and bottom 350 give 400 by 300.
                    int width = rect.right - rect.left;
                    int height = rect.bottom - rect.top;
                    if (width == px && height == py)
                    {
                        break;
                    }
                    hTopLevel = IntPtr.Zero;
                }
                System.Threading.Thread.Sleep(SLEEP_TIME);
                elapsed += SLEEP_TIME;
            } while (elapsed < ptimeout && hTopLevel == IntPtr.Zero);

            return hTopLevel;
        }

        /// <summary>
        /// Returns the top-left screen corner of the first window with this title, or an invalid
        /// EPoint at (0, 0) if none appears in time.
        /// </summary>
        public EPoint GetWindowPosition(string parentWindowTitle, int timeout)
        {
            IntPtr hWnd = GetWindowHandle(parentWindowTitle, timeout);
            if (hWnd != IntPtr.Zero)
            {
                RECT rect;
                GetWindowRect(hWnd, out rect);
                int x = rect.left;
                int y = rect.top;
                return new EPoint() { point = new Point(x, y), isValid = true };
            }
            return new EPoint() { point = new Point(0, 0), isValid = false };
        }

        public EPoint GetWindowPositionBySize(string windowTitle, int px, int py, int ptimeout)
        {
            IntPtr hWnd = GetWindowHandleBySize(windowTitle, px, py, ptimeout);
            if (hWnd != IntPtr.Zero)
            {
                RECT rect;
                GetWindowRect(hWnd, out rect);
                int x = rect.left;
                int y = rect.top;
                return new EPoint() { point = new Point(x, y), isValid = true };
            }
            return new EPoint() { point = new Point(0, 0), isValid = false };
        }

        /// <summary>
        /// Child counterpart of GetWindowHandle. EnumChildWindows walks all descendants of the
        /// parent, and the match is against GetWindowText, such as a button's caption.
        /// </summary>
        public IntPtr GetChildWindowHandle(IntPtr hTopLevel, string childWindowTitle, int timeout)
        {
            hChildWindow = IntPtr.Zero;
            int elapsed = 0;
            sChildTitle = childWindowTitle;

            do
            {
                EnumChildWindows(hTopLevel, new EnumerateChildWindowsCallback(EnumerateChildWindows), 0);
                System.Threading.Thread.Sleep(SLEEP_TIME);
                elapsed += SLEEP_TIME;
            } while (elapsed < timeout && hChildWindow == IntPtr.Zero);

            return hChildWindow;
        }

        /// <summary>
        /// Unlike the top-level position methods, this returns the child's bottom-right corner. A
        /// zero parent handle returns an invalid point without searching.
        /// </summary>
        public EPoint GetChildWindowPosition(IntPtr hTopLevel, string childWindowTitle, int timeout)
        {
            if (hTopLevel != IntPtr.Zero)
            {
                hChildWindow = GetChildWindowHandle(hTopLevel, childWindowTitle, timeout);
                if (hChildWindow != IntPtr.Zero)
                {
                    RECT rect;
                    GetWindowRect(hChildWindow, out rect);
                    int x = rect.right;
                    int y = rect.bottom;
                    return new EPoint() { point = new Point(x, y), isValid = true };
                }
            }
            return new EPoint() { point = new Point(0, 0), isValid = false };
        }

        /// <summary>
        /// Returns a rectangle at (0, 0) sized to the window's outer width and height, not its
        /// screen location.
        /// </summary>
        public Rectangle GetWindowRegion(IntPtr hWnd)
        {
            RECT rect;
            GetWindowRect(hWnd, out rect);
            Rectangle region = new Rectangle(0, 0, rect.right - rect.left, rect.bottom - rect.top);
            return region;
        }

        /// <summary>
        /// Reads the pixel at window-relative (px, py) through the window's DC. A zero handle
        /// returns Color.Empty.
        /// </summary>
        public Color GetWindowPixelColor(IntPtr hWnd, int px, int py)
        {
            Color color = Color.Empty;
            if (hWnd != IntPtr.Zero)
            {
                IntPtr hDC = GetDC(hWnd);
                try
                {
                    int pixel = GetPixel(hDC, px, py);

                    RECT rect;
                    GetWindowRect(hWnd, out rect);
                    using (Bitmap bitmap = new Bitmap(rect.right - rect.left, rect.bottom - rect.top))
                    {
                        Graphics graphics = Graphics.FromImage(bitmap);
                        IntPtr hBitmapDC = graphics.GetHdc();
                        BitBlt(hBitmapDC, 0, 0, bitmap.Width, bitmap.Height, hDC, 0, 0, SRCCOPY | CAPTUREBLT);
                        graphics.ReleaseHdc(hBitmapDC);
                        graphics.Dispose();
                        bitmap.GetPixel(px, py);
                    }

                    // GetPixel returns a COLORREF laid out as 0x00BBGGRR, so 0x00336699 becomes
                    // red 0x99, green 0x66 and blue 0x33. An out-of-range point yields CLR_INVALID
                    // (-1), which this masking turns into white.
                    color = Color.FromArgb(pixel & 0xFF, (pixel & 0xFF00) >> 8, (pixel & 0xFF0000) >> 16);
                }
                finally
                {
                    // The DC obtained by GetDC is released in finally so that it is freed even if
                    // reading throws.
                    ReleaseDC(hWnd, hDC);
                }
            }
            return color;
        }

        /// <summary>
        /// Returning 0 stops EnumWindows at the first exact title match, and returning 1 continues.
        /// Titles longer than the 4132-character buffer are compared in truncated form.
        /// </summary>
        private static int EnumerateWindows(IntPtr hWnd, int lParam)
        {
            StringBuilder title = new StringBuilder(4132);
            GetWindowText(hWnd, title, title.Capacity);
            string text = title.ToString();
            if (text == sParentTitle)
            {
                hTopLevel = hWnd;
                return 0;
            }
            return 1;
        }

        private static int EnumerateChildWindows(IntPtr hWnd, int lParam)
        {
            StringBuilder title = new StringBuilder(4132);
            GetWindowText(hWnd, title, title.Capacity);
            string text = title.ToString();
            if (text == sChildTitle)
            {
                hChildWindow = hWnd;
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// A minimized window is restored and followed by a 3 s wait before activation. Every call
        /// then waits another 1 s, so it always blocks for at least a second.
        /// </summary>
        public static void SetWindowForeground(IntPtr hTopLevel)
        {
            if (IsIconic(hTopLevel))
            {
                ShowWindowAsync(hTopLevel, SW_RESTORE);
                System.Threading.Thread.Sleep(3000);
            }
            SetForegroundWindow(hTopLevel);
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Gives focus back to this process's main window after another application has been
        /// automated.
        /// </summary>
        public static void SetCurrentWindowForeground()
        {
            Process current = Process.GetCurrentProcess();
            SetForegroundWindow(current.MainWindowHandle);
        }
    }
}
