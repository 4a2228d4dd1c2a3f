using System.Drawing;
using System.Windows.Forms;

namespace BrataRex {
	public class GradientLabel : Control {
		private Color _rightColor = Color.Gainsboro;
		private Color _fillColor  = Color.DimGray;

		public GradientLabel(): base() { }

		protected override void OnPaint(PaintEventArgs e) {
			Point point = new Point(0, base.Top);
			int left = base.Width;
			
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush
			(point, new Point(left, base.Top), _rightColor, _fillColor);
			e.Graphics.FillRectangle(brush, 0, 0, base.Width, base.Height);
			e.Graphics.DrawString(Text, Font, new SolidBrush(Color.Black), 0, 0,
			StringFormat.GenericDefault);
		}

		public Color GradientStart {
			get { return _rightColor;}
			set { _rightColor = value; Invalidate();}
		}

		public Color GradientEnd {
			get { return _fillColor;}
			set { _fillColor = value; Invalidate();}
		}
	}
}
