/*
 * Draws a horizontal gradient bar with a small green pointer under it, and lets the user drag the
 * pointer to pick an integer between 0 and Maximum. The pointer's pixel position and the value are
 * converted back and forth by PositionToValue and ValueToPosition. SetValue and SetMaximum erase
 * the pointer at its old spot, update the shared currentValue and maximum, redraw, and raise
 * ValueChanged. Mouse handlers feed the cursor position into SetValue, and OnPaint redraws the bar
 * and pointer from the stored state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BrataRex
{
	internal class GradientSlider : System.Windows.Forms.Control
	{
		#region Members
		/// <summary>
		/// Backing delegate for the ValueChanged event, invoked directly by SetValue and
		/// SetMaximum.
		/// </summary>
		private	GradientSlider.SliderValueChangedHandler	valueChanged;
		private	Color	barEndColor	= Color.White,
						barStartColor		= Color.Black;
		private	decimal	currentValue	= 0,
						maximum			= 255;
		private	BorderStyle	border	= BorderStyle.FixedSingle;
		private bool dragging = false;
		
		private ColorBlend	gradientBlend = null;
		#endregion

		#region Ctor
		public GradientSlider()
		{
			
		}
		#endregion

		#region Events

		public delegate void SliderValueChangedHandler(object source, int value);
		public event GradientSlider.SliderValueChangedHandler ValueChanged
		{ add {valueChanged += value;} remove {valueChanged -= value;} }
		#endregion

		#region Methods
		/// <summary>
		/// Inverse of ValueToPosition, with the same 4-pixel margin and Width - 9 span; with Width
		/// 109 and maximum 255, position 104 gives (255 / 100) * 100 = 255. Results outside
		/// 0..maximum are clamped later by SetValue.
		/// </summary>
		private int PositionToValue(int position)
		{
			// 2 * 4 = 8
			// +
			// 1    = 1
			return (int)((maximum / (base.Width - 9)) * (position - 4));
		}

		/// <summary>
		/// Maps 0..maximum onto x from 4 to Width - 5, so the 9-pixel-wide pointer (x - 4 to x + 4)
		/// stays inside the control; with Width 109 and maximum 255, value 255 gives 100 + 4 = 104.
		/// </summary>
		private int ValueToPosition(decimal value)
		{
			return (int)(((base.Width - 9) / maximum) * value) + 4;
		}

		/// <summary>
		/// Clamps to 0..maximum and raises ValueChanged on every call, even when the value is
		/// unchanged.
		/// </summary>
		private void SetValue(int value)
		{
			Graphics g = base.CreateGraphics();

			// Must run before currentValue changes, because ErasePointer finds the old pointer
			// from it.
			ErasePointer(g);

			if(value < 0)
				value = 0;

			if(value > maximum)
				value = (int)maximum;

			currentValue = value;
			DrawPointer(g);

			if(valueChanged != null)
				valueChanged(this, (int)currentValue);

			g.Dispose();
		}
		
		/// <summary>
		/// ValueChanged is raised only when the new maximum forces the current value down.
		/// </summary>
		private void SetMaximum(int value)
		{
			Graphics g = base.CreateGraphics();

			ErasePointer(g);
			maximum = value;
			
			if(currentValue < 0)
				currentValue = 0;

			if(currentValue > maximum)
			{
				currentValue = maximum;

				if(valueChanged != null)
					valueChanged(this, (int)currentValue);
			}

			DrawPointer(g);

			g.Dispose();
		}
		
		/// <summary>
		/// Draws a filled white triangle with a green outline and a green base block in the bottom
		/// 7 rows, below the bar, which stops at Height - 8.
		/// </summary>
		private void DrawPointer(Graphics g)
		{
			int x = ValueToPosition(currentValue);

			for(int dd = 0; dd < 5; dd++)
			{
				g.DrawLine(Pens.White, x - dd, base.Height - 3, x, base.Height - 7);
				g.DrawLine(Pens.White, x + dd, base.Height - 3, x, base.Height - 7);
			}
			
			g.DrawLine(Pens.Green, x - 4, base.Height - 3, x, base.Height - 7);
			g.DrawLine(Pens.Green, x + 4, base.Height - 3, x, base.Height - 7);
			g.DrawLine(Pens.Green, x - 4, base.Height - 3, x + 4, base.Height - 3);

			g.DrawLine(Pens.Green, x - 4, base.Height - 2, x + 4, base.Height - 2);
			g.DrawLine(Pens.Green, x - 4, base.Height - 1, x + 4, base.Height - 1);

			g.DrawLine(Pens.Green, x - 4, base.Height - 3, x - 4, base.Height);
			g.DrawLine(Pens.Green, x - 3, base.Height - 3, x - 3, base.Height);
			g.DrawLine(Pens.Green, x - 2, base.Height - 3, x - 2, base.Height);

			g.DrawLine(Pens.Green, x + 4, base.Height, x + 4, base.Height - 3);
			g.DrawLine(Pens.Green, x + 3, base.Height, x + 3, base.Height - 3);
			g.DrawLine(Pens.Green, x + 2, base.Height, x + 2, base.Height - 3);
		}
		
		/// <summary>
		/// Paints an 11-pixel-wide strip over rows Height - 1 to Height - 7 in BackColor, covering
		/// the pointer drawn by DrawPointer.
		/// </summary>
		private void ErasePointer(Graphics g)
		{
			int x = ValueToPosition(currentValue);

			Pen pen = new Pen(this.BackColor);

			for(int dd = 1; dd < 8; dd++)
				g.DrawLine(pen, x - 5, base.Height - dd, x + 5, base.Height - dd);

			pen.Dispose();
		}
		
		/// <summary>
		/// The bar uses rows 0 to Height - 8, leaving the rows below for the pointer; a non-null
		/// gradientBlend replaces the two-color gradient. BorderStyle.None draws no border.
		/// </summary>
		private void DrawBar(Graphics g)
		{
			Point 
				start = new Point(3, 0),
				end = new Point(base.Width - 4, 0);
			
			LinearGradientBrush brush = new LinearGradientBrush(start, end, barStartColor, barEndColor);

			if(gradientBlend != null)
				brush.InterpolationColors = gradientBlend;

			g.FillRectangle(brush, 4, 0, base.Width - 8, base.Height - 8);
			
			switch(border)
			{
				case BorderStyle.Fixed3D:
				{
					g.DrawLine(Pens.White, 3, 0, base.Width - 4, 0);
					g.DrawLine(Pens.White, 3, 0, 3, base.Height - 8);
					g.DrawLine(Pens.Black, base.Width - 4, 0, base.Width - 4, base.Height - 8);
					g.DrawLine(Pens.Black, 3, base.Height - 8, base.Width, base.Height - 8);

					break;
				}
				case BorderStyle.FixedSingle:
				{
					g.DrawRectangle(Pens.Black, 3, 0, base.Width - 7, base.Height - 8);
					break;
				}
			}

			brush.Dispose();
		}
		#endregion

		#region Overrided methods
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			dragging = true;

			// Uses the current cursor position rather than e.X.
			Point pt = base.PointToClient(MousePosition);
			SetValue(PositionToValue(pt.X));

			base.OnMouseDown (e);
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			// Moves without a preceding press in this control are ignored.
			if(dragging == true)
			{
				Point pt = base.PointToClient(MousePosition);
				SetValue(PositionToValue(pt.X));
			}

			base.OnMouseMove (e);
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			if(dragging == true)
			{
				Point pt = base.PointToClient(MousePosition);
				SetValue(PositionToValue(pt.X));
			}

			dragging = false;

			base.OnMouseUp (e);
		}

		protected override void OnResize(System.EventArgs e)
		{
			Invalidate();

			base.OnResize (e);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			DrawBar(e.Graphics);
			DrawPointer(e.Graphics);

			base.OnPaint (e);
		}
		#endregion

		#region Properties
		/// <summary>
		/// These setters redraw the bar at once through CreateGraphics instead of invalidating the
		/// control.
		/// </summary>
		public Color BarStartColor {get {return barStartColor;} set { Graphics g = CreateGraphics(); barStartColor = value; DrawBar(g); g.Dispose(); }}
		public Color BarEndColor {get {return barEndColor;} set { Graphics g = CreateGraphics(); barEndColor = value; DrawBar(g); g.Dispose(); }}
		public int Value {get {return (int)currentValue;} set {SetValue(value);}}
		public int Maximum {get {return (int)maximum;} set {SetMaximum(value);}}
		/// <summary>
		/// Update forces the invalidated control to repaint immediately.
		/// </summary>
		public BorderStyle Border {get {return border;} set {border = value; Invalidate(); Update();}}
		public ColorBlend GradientBlend {get {return gradientBlend;} set { Graphics g = CreateGraphics(); gradientBlend = value; DrawBar(g); g.Dispose(); }}
		#endregion
	}
}
