/*
 * Paints a control whose background blends left to right from the start color to the end color
 * across its full width, with the text drawn in black at the top-left corner. Setting either color
 * invalidates the control so OnPaint redraws it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex {
	public class GradientLabel : Control {
		private Color _startColor = Color.Gainsboro;
		private Color _endColor   = Color.DimGray;

		public GradientLabel(): base() { }

		protected override void OnPaint(PaintEventArgs e) {
			Point point = new Point(0, base.Top);
			int right = base.Width;
			
			// Both gradient points share the same y, so the colors change only horizontally.
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush
			(point, new Point(right, base.Top), _startColor, _endColor);
			e.Graphics.FillRectangle(brush, 0, 0, base.Width, base.Height);
			e.Graphics.DrawString(Text, Font, new SolidBrush(Color.Black), 0, 0,
			StringFormat.GenericDefault);
		}

		public Color GradientStart {
			get { return _startColor;}
			set { _startColor = value; Invalidate();}
		}

		public Color GradientEnd {
			get { return _endColor;}
			set { _endColor = value; Invalidate();}
		}
	}
}
