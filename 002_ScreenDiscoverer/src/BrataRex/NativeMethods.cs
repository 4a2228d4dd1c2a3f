/*
 * Declares P/Invoke entry points into User32 and GDI for getting device contexts, copying and
 * stretching pixels between them, creating memory DCs and bitmaps, and drawing lines and
 * rectangles with raw pens and drawing modes. Each method is a bare extern declaration, so callers
 * own every handle they get back and must free it with the matching call.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace BrataRex
{
    internal class UserNativeMethods
    {
        /// <summary>
        /// SetLastError lets callers read the Win32 error with Marshal.GetLastWin32Error after a
        /// failed call. A DC from GetDC goes back through ReleaseDC, not DeleteDC.
        /// </summary>
        [DllImport("User32.DLL", EntryPoint = "GetDC", ExactSpelling = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall,
             SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("User32.dll")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }

    internal class GdiNativeMethods
    {
        /// <summary>
        /// GDI raster operation values for the op argument of BitBlt and StretchBlt; CaptureBlt is
        /// a flag that can be ORed with SrcCopy.
        /// </summary>
        public const int SrcCopy = 0x00CC0020;
        public const int CaptureBlt = 0x40000000;

        [DllImport("gdi32.dll")]
        public static extern int DeleteDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern int StretchBlt(IntPtr srchDC, int srcX, int srcY, int srcW, int srcH,
        IntPtr desthDC, int destX, int destY, int destW, int destH, int op);
        [DllImport("gdi32.dll")]
        public static extern IntPtr BitBlt(IntPtr srchDC, int srcX, int srcY, int srcW, int srcH,
           IntPtr desthDC, int destX, int destY, int op);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int nWidth, int nHeight);
        /// <summary>
        /// Memory DCs created here are freed with DeleteDC; bitmaps and pens from the Create calls
        /// are freed with DeleteObject once they are no longer selected into a DC.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern bool Rectangle(IntPtr hDC, int left, int top, int right, int bottom);
        [DllImport("gdi32.dll")]
        public static extern int SetROP2(IntPtr hDC, int fnDrawMode);
        [DllImport("gdi32.dll")]
        public static extern bool MoveToEx(IntPtr hDC, int x, int y, ref Point p);
        [DllImport("gdi32.dll")]
        public static extern bool LineTo(IntPtr hdc, int x, int y);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor);
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObj);
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObj);

        public enum RenderMode
        {
            Standard = 10
        };
    }
}
