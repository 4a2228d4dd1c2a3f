using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// Reads the screen for the capture, the colour picker and the zoomer.
	/// </summary>
	public class CaptureHelper
	{
		/// <summary>
		/// Lets the windows hidden just before go from the screen, so a capture taken next does not show them.
		/// </summary>
		public static void PrepareCapture()
		{
			Application.DoEvents();
			Thread.Sleep(200);
			Application.DoEvents();
		}

		public static void PrepareScreen()
		{
			PrepareCapture();
		}

		/// <summary>
		/// Copies the given screen area into a new bitmap; where the area runs off the screen, it stays black.
		/// </summary>
		public static Bitmap CaptureScreenArea(Rectangle area)
		{
			Bitmap bitmap = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppRgb);
			Rectangle onScreen = Rectangle.Intersect(area, SystemInformation.VirtualScreen);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				if (!onScreen.IsEmpty)
					g.CopyFromScreen(onScreen.Location, new Point(onScreen.X - area.X, onScreen.Y - area.Y), onScreen.Size);
			}
			return bitmap;
		}
	}
}
