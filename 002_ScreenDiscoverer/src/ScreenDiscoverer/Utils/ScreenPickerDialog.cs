using System.Drawing;
using System.Windows.Forms;
using ScreenDiscoverer.ColorPicker;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// Shows the captured screen full screen, without a border, and lets the user click a point on it.
	/// With OptionKind Secondary a rectangle of SelectionSize follows the mouse and the click picks
	/// its centre. Escape cancels.
	/// </summary>
	public class ScreenPickerDialog : System.Windows.Forms.Form
	{
		// Screen as it looked when the dialog was created
		private Bitmap screenImage;
		// Picked point, in bitmap coordinates
		private Point pickedPoint	= Point.Empty;
		// Last mouse position, for the selection rectangle
		private Point mousePoint	= Point.Empty;
		private Size selectionSize	= Size.Empty;
		private ColorPickerOptionKind optionKind	= ColorPickerOptionKind.PickColor;

		public ScreenPickerDialog()
		{
			Rectangle bounds = SystemInformation.VirtualScreen;
			screenImage = CaptureHelper.CaptureScreenArea(bounds);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.Bounds = bounds;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.KeyPreview = true;
			this.Cursor = Cursors.Cross;
			this.Text = "ScreenPicker";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && screenImage != null)
			{
				screenImage.Dispose();
				screenImage = null;
			}
			base.Dispose(disposing);
		}

		public ColorPickerOptionKind OptionKind
		{
			get { return optionKind; }
			set { optionKind = value; }
		}

		// Size of the rectangle that follows the mouse (OptionKind Secondary)
		public Size SelectionSize
		{
			get { return selectionSize; }
			set { selectionSize = value; }
		}

		// A new bitmap on each call: the caller owns and disposes it
		public Bitmap GetCapturedImage()
		{
			return new Bitmap(screenImage);
		}

		public Point GetPickedPoint()
		{
			return pickedPoint;
		}

		public Point GetSelectionCenter()
		{
			Rectangle r = SelectionAt(pickedPoint);
			return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
		}

		// The selection rectangle centred on the point, kept inside the image
		private Rectangle SelectionAt(Point pt)
		{
			int w = System.Math.Min(selectionSize.Width, screenImage.Width);
			int h = System.Math.Min(selectionSize.Height, screenImage.Height);
			int x = System.Math.Max(0, System.Math.Min(pt.X - w / 2, screenImage.Width - w));
			int y = System.Math.Max(0, System.Math.Min(pt.Y - h / 2, screenImage.Height - h));
			return new Rectangle(x, y, w, h);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImageUnscaled(screenImage, 0, 0);
			if (optionKind == ColorPickerOptionKind.Secondary)
			{
				Rectangle r = SelectionAt(mousePoint);
				e.Graphics.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (optionKind == ColorPickerOptionKind.Secondary)
			{
				Rectangle old = SelectionAt(mousePoint);
				mousePoint = new Point(e.X, e.Y);
				old.Inflate(1, 1);
				Invalidate(old);
				Invalidate(SelectionAt(mousePoint));
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left)
			{
				pickedPoint = new Point(System.Math.Max(0, System.Math.Min(e.X, screenImage.Width - 1)),
										System.Math.Max(0, System.Math.Min(e.Y, screenImage.Height - 1)));
				DialogResult = DialogResult.OK;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
				DialogResult = DialogResult.Cancel;
		}
	}
}
