using System.Drawing;
using System.Windows.Forms;
using ScreenDiscoverer.Capturer.Preview;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Standart preview control to view image (it is visual img)
	/// </summary>
	public class ImagePreview : ScreenDiscoverer.Capturer.Preview.PreviewControlBase
	{
		#region Private Variables

		/// <summary>
		/// Current image
		/// </summary>
		private System.Drawing.Bitmap bitmap = null;
        /// <summary>
        /// Local size of image
        /// </summary>
        private System.Drawing.Size localSize = new Size();
		/// <summary>
		/// Local offset of image
		/// </summary>
		private Point localScroll = new Point();

		#endregion

		/// <summary>
		/// Shows the captured bitmap; the control owns it from now on
		/// </summary>
		public ImagePreview(Bitmap bitmap)
		{
			this.bitmap = bitmap;
			this.localSize = bitmap.Size;
		}

		#region Methods of Control
		/// <summary>
		/// Releasing the image
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// The control owns the bitmap and disposes it together with itself.
			if(bitmap != null)
				bitmap.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// OnPaintBackground
		/// </summary>
		/// <param name="pevent">paint evet</param>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
		{
			// Without an image the whole background is painted normally.
			if(bitmap == null)
			{
				base.OnPaintBackground(pevent);
				return;
			}

			PaintEventArgs e;

			// Image rectangle placed exactly as OnPaint draws it. The
			// background is painted only in the strips around it, so the image area is not erased
			// first.
			Rectangle r = new Rectangle(
				(ClientSize.Width > localSize.Width ? (ClientSize.Width - localSize.Width) / 2 : 0) - ImageOffset.X,
				(ClientSize.Height > localSize.Height ? (ClientSize.Height - localSize.Height) / 2 : 0) - ImageOffset.Y,
				localSize.Width, localSize.Height);

			if(ClientSize.Height > localSize.Height)
			{
				Rectangle r1 = new Rectangle(0, 0, ClientRectangle.Width, r.Top - 1);
				e = new PaintEventArgs(pevent.Graphics, r1);
				base.OnPaintBackground(e);

				Rectangle r2 = new Rectangle(0, r.Bottom + 1, ClientRectangle.Width, ClientRectangle.Height - r.Bottom - 1);
				e = new PaintEventArgs(pevent.Graphics, r2);
				base.OnPaintBackground(e);
			}

			if(ClientSize.Width > localSize.Width)
			{
				Rectangle r3 = new Rectangle(0, r.Top - 1, r.Left - 1, r.Height + 2);
				e = new PaintEventArgs(pevent.Graphics, r3);
				base.OnPaintBackground(e);

				Rectangle r4 = new Rectangle(r.Right + 1, r.Top - 1, ClientRectangle.Width - r.Right - 1, r.Height + 2);
				e = new PaintEventArgs(pevent.Graphics, r4);
				base.OnPaintBackground(e);
			}
		}/// <summary>
        /// Paint overriden method
        /// </summary>
        /// <param name="e">Paint event arguments</param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			if(bitmap != null)
			{
				// The offset is subtracted here, as in the background code.
				int left = -ImageOffset.X;
				int top = -ImageOffset.Y;

                if (ClientSize.Width > localSize.Width)
                {
                    // The image is centered only along an axis where the client is larger than the
                    // image. A 400-pixel-wide client with a 300-pixel image gives left = 50 -
                    // ImageOffset.X.
                    left += (ClientSize.Width - localSize.Width) / 2;
                }

                if (ClientSize.Height > localSize.Height)
                {
                    top += (ClientSize.Height - localSize.Height) / 2;
                }

                // The frame lies one pixel outside the image on every side.
                e.Graphics.DrawRectangle(Pens.Black, left - 1, top - 1, localSize.Width + 1, localSize.Height + 1);
                e.Graphics.DrawImage(bitmap, left, top);
			}
			base.OnPaint(e);
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Hostable image
		/// </summary>
		public Bitmap PreviewBitmap
		{
			get
			{
				return bitmap;
			}
		}
		/// <summary>
        /// Offset of image
		/// </summary>
		public override Point ImageOffset
		{
			set
			{
				localScroll = value; 
			}
			get
			{
				return localScroll;	
			}
		}
        /// <summary>
        /// Local variable of image's size
        /// </summary>
		public override Size ImageSize
		{
			get
			{
				return localSize;
			}
		}
		/// <summary>
		/// Current image
		/// </summary>
		public override object Content
		{
			get
			{
				return bitmap;
			}
		}
		#endregion
	}
}
