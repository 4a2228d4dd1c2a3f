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
		/// Copies the given screen area into a new bitmap.
		/// </summary>
		public static Bitmap adi(Rectangle area)
		{
			Bitmap bitmap = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppRgb);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.CopyFromScreen(area.Location, Point.Empty, area.Size);
			}
			return bitmap;
		}
	}
}
