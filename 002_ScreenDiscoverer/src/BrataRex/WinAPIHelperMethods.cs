using System.Drawing;

namespace BrataRex
{
    internal class WinAPIHelperMethods
    {
        /// <summary>
        /// Draws the whole bitmap stretched into the given rectangle.
        /// </summary>
        public static void DrawBitmap(Graphics g, Bitmap bitmap, int x, int y, int width, int height)
        {
            g.DrawImage(bitmap, new Rectangle(x, y, width, height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel);
        }
    }
}
