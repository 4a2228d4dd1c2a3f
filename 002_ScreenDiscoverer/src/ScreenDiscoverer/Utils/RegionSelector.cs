using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// Full-screen picker over a screenshot taken when it opens: the subclass sets the selection
	/// from the mouse, the form closes with OK, and the caller reads the selected area's image.
	/// Escape or the right button cancels.
	/// </summary>
	public class RegionSelector : Form
	{
		private Bitmap screenImage;
		private Rectangle screenBounds;
		private Rectangle selection = Rectangle.Empty;
		/// <summary>
		/// Area outlined while the user picks, in client coordinates
		/// </summary>
		protected Rectangle marked = Rectangle.Empty;

		public RegionSelector()
		{
			screenBounds = Screen.PrimaryScreen.Bounds;
			screenImage = CaptureHelper.CaptureScreenArea(screenBounds);
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.Bounds = screenBounds;
			this.TopMost = true;
			this.ShowInTaskbar = false;
			this.KeyPreview = true;
			this.Cursor = Cursors.Cross;
			this.DoubleBuffered = true;
		}

		/// <summary>
		/// The selected part of the screenshot, or null when nothing was selected
		/// </summary>
		public Bitmap GetCapturedImage()
		{
			if (selection.IsEmpty)
				return null;
			Rectangle area = selection;
			area.Offset(-screenBounds.X, -screenBounds.Y);
			return screenImage.Clone(area, screenImage.PixelFormat);
		}

		/// <summary>
		/// The selected area in screen coordinates
		/// </summary>
		public Rectangle GetSelection()
		{
			return selection;
		}

		/// <summary>
		/// Ends the pick with the given client area; an empty area cancels.
		/// </summary>
		protected void SelectArea(Rectangle area)
		{
			area.Offset(screenBounds.Location);
			selection = Rectangle.Intersect(area, screenBounds);
			DialogResult = selection.Width > 0 && selection.Height > 0 ? DialogResult.OK : DialogResult.Cancel;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				DialogResult = DialogResult.Cancel;
			base.OnMouseUp(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				DialogResult = DialogResult.Cancel;
			base.OnKeyDown(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImage(screenImage, 0, 0);
			if (marked.Width > 0 && marked.Height > 0)
			{
				using (Pen pen = new Pen(Color.Red, 2))
					e.Graphics.DrawRectangle(pen, marked);
			}
			base.OnPaint(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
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
	}

	/// <summary>
	/// Drag a rectangle with the left button.
	/// </summary>
	public class RegionPicker : RegionSelector
	{
		private Point start;
		private bool dragging = false;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				start = e.Location;
				dragging = true;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (dragging)
			{
				marked = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (dragging && e.Button == MouseButtons.Left)
			{
				OnMouseMove(e);
				dragging = false;
				SelectArea(marked);
			}
			base.OnMouseUp(e);
		}
	}

	/// <summary>
	/// Click a window: the visible top-level windows of every program, as they stood when the
	/// screenshot was taken, and the whole screen are offered; the topmost one under the mouse is
	/// outlined.
	/// </summary>
	public class WindowPicker : RegionSelector
	{
		private List<Rectangle> windows = new List<Rectangle>();

		public WindowPicker()
		{
			NativeMethods.EnumWindows(delegate(IntPtr window, IntPtr unused)
			{
				NativeMethods.RECT rect;
				if (NativeMethods.IsWindowVisible(window) && NativeMethods.GetWindowRect(window, out rect))
					windows.Add(Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom));
				return true;
			}, IntPtr.Zero);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			Rectangle under = ClientRectangle;
			foreach (Rectangle window in windows)
			{
				Rectangle bounds = RectangleToClient(window);
				if (bounds.Contains(e.Location))
				{
					under = bounds;
					break;
				}
			}
			if (under != marked)
			{
				marked = under;
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				OnMouseMove(e);
				SelectArea(marked);
			}
			base.OnMouseUp(e);
		}
	}
}
