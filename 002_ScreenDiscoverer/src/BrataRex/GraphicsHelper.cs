using System;
using System.Drawing;

namespace BrataRex
{
    internal class GraphicsHelper
    {
        /// <summary>
        /// Draws a line in the NOTXOR raster mode, so drawing the same line a second time erases it.
        /// </summary>
        public static void DrawReversibleLine(Graphics g, Pen pen, int x1, int y1, int x2, int y2)
        {
            IntPtr hDC = g.GetHdc();
            IntPtr hPen = GdiNativeMethods.CreatePen((int)pen.DashStyle, (int)pen.Width, ColorTranslator.ToWin32(pen.Color));
            IntPtr oldPen = GdiNativeMethods.SelectObject(hDC, hPen);
            int oldMode = GdiNativeMethods.SetROP2(hDC, (int)GdiNativeMethods.RenderMode.Standard);
            Point previous = new Point();
            GdiNativeMethods.MoveToEx(hDC, x1, y1, ref previous);
            GdiNativeMethods.LineTo(hDC, x2, y2);
            GdiNativeMethods.SetROP2(hDC, oldMode);
            GdiNativeMethods.SelectObject(hDC, oldPen);
            GdiNativeMethods.DeleteObject(hPen);
            g.ReleaseHdc(hDC);
        }
    }
}
