using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrataRex
{
	internal class Ruler : System.Windows.Forms.Control
	{
		#region Fields
		private double magnification;

		private System.ComponentModel.Container components = null;

		//determines the type of ruler to draw
		public ItemKind Style = ItemKind.Horizontal; 
		//colors to use for the background, the border and the tick lines
		public Color BackgroundColor = Color.LightGray;
		public Color LineColor = Color.Black;
		public Color TickColor = Color.Black;
		//color of the numbers
		public Color MarkerColor = Color.Indigo;
		//font to use to draw the tick numbers.
		public Font LabelFont = new Font(FontFamily.GenericSansSerif, 7);

		//tick widths
		const int _Ticks_Base = 4;
		const int _Ticks_Small = 7;
		const int _Ticks_Big = 10;

		private int Start = 0; //starting point or offset.
		private int LastPosition = -1; //last position, used to draw the guideline
		private double ScaleFactor = 1.0f; //scale for DPI on non 96 system
		private bool DoFineTicks = false; //use finer tick spacing when zoomed in

		//show the guideline that follows the mouse
		public bool ShowCursor = true;

		private bool freshlyPainted = false;

		// determines the type of numbers to display
		private RulerPositionTypes _PositionType = RulerPositionTypes.ptRelative;
		#endregion
		
		#region Constructor
		public Ruler()
		{
			InitializeComponent();
			
			// magnification starts as the control's width in pixels; Length replaces it as the
			// pixels-per-unit factor.
			magnification = Width;
		}
		#endregion

		#region Clean-up Code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Overides
		//this method was overriden with a blank so that the background is not
		//flooded and the form doesn't flicker
		protected override void OnPaintBackground(PaintEventArgs pevent) 
		{
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			
			//use an image so that we our drawing is only done once.
			Bitmap bitmap = new Bitmap(this.Width, this.Height);
			Graphics bg = Graphics.FromImage(bitmap);
			// Pixels per unit after DPI scaling; this picks the tick spacing in DrawTicks.
			double zoom = magnification * ScaleFactor;

			switch(Style)
			{
				case ItemKind.Vertical:
					//clear drawing area
					bg.FillRectangle(new SolidBrush(BackgroundColor), 0, 0, this.Width-1, Height-1);
					//draw the numbers and ticks
					DrawTicks(bg, Start, zoom);
					//draw border
					bg.DrawRectangle(new Pen(LineColor), 0, 0, this.Width-1, Height-1);
					break;
				case ItemKind.Horizontal:
					//clear drawing area
					bg.FillRectangle(new SolidBrush(BackgroundColor), 0, 0, this.Width - 1, this.Height - 1);
					//draw the numbers and ticks
					DrawTicks(bg, Start, zoom);
					//draw border
					bg.DrawRectangle(new Pen(LineColor), 0, 0, this.Width - 1, this.Height - 1);
					break;
			}
			
			//draw the buffer image
			g.DrawImage(bitmap, 0, 0);
			bitmap.Dispose();
			bg.Dispose();

			//flag the buffer copy as a new one, so the old guideline is not erased
			freshlyPainted = true; 

			base.OnPaint (e);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Draws the numbers and tick marks of the ruler.
		/// </summary>
		/// <param name="g">Grahics object to draw the ruler with</param>
		/// <param name="offset">How far to offset the ticks</param>
		/// <param name="zoom">How many pixels make up one unit</param>
		private void DrawTicks(Graphics g, int offset, double zoom) 
		{
			double Step = 1.0; //units between two numbers
			SplashPhase Kind = SplashPhase.Unspecified; //which ticks to draw between the numbers

			//pick the spacing of the numbers from the zoom level
			if (zoom > 0) { Step = 100; Kind = SplashPhase.Tenths; }
			if (zoom >= 1) { Step = 50; Kind = SplashPhase.Tenths; }
			if (zoom >= 2) { Step = 20; Kind = SplashPhase.HalvesCoarse; }
			if (zoom >= 3) { Step = 20; Kind = SplashPhase.Tenths; }
			if (zoom >= 4) { Step = 10; Kind = SplashPhase.Plain; }
			if (zoom >= 5) { Step = 10; Kind = SplashPhase.Tenths; }
			if (zoom >= 7) { Step = 5; Kind = SplashPhase.Showing; }
			if (zoom >= 16) { Step = 2; Kind = SplashPhase.Halves; }
			if (zoom >= 32) { Step = 1; Kind = SplashPhase.Unspecified; }

			//finer spacing when zoomed in
			if (zoom >= 32 && DoFineTicks) { Step = 1; Kind = SplashPhase.Showing; }
			if (zoom >= 64 && DoFineTicks) { Step = 1; Kind = SplashPhase.Tenths; }
			if (zoom >= 96 && DoFineTicks) { Step = 0.5; Kind = SplashPhase.Showing; }
			if (zoom >= 128 && DoFineTicks) { Step = 0.5; Kind = SplashPhase.Tenths; }
			if (zoom >= 256 && DoFineTicks) { Step = 0.5; Kind = SplashPhase.Tenths; }
			if (zoom >= 384 && DoFineTicks) { Step = 0.1; Kind = SplashPhase.Showing; }
			if (zoom >= 640 && DoFineTicks) { Step = 0.1; Kind = SplashPhase.Tenths; }

			// Spacing is truncated to whole units for the label test, so a Step of 0.5 or 0.1
			// still labels only every whole unit while GetTickLength places the finer ticks.
			int Spacing = (int)Step;
			if (Spacing < 1)
				Spacing = 1;

			Pen tickPen = new Pen(TickColor);
			SolidBrush textBrush = new SolidBrush(MarkerColor);

			switch(Style)
			{
				case ItemKind.Horizontal:
					// Starts one step's width before the left edge so a number whose label begins
					// off-screen still has its text drawn partly into view; ticks at i <= 0 are
					// skipped below.
					for (int i = (int)(-Step * zoom); i < Width; i++) 
					{
						// Start is multiplied by magnification, so Offset is measured in units, not pixels.
						// Example: Start 3 at magnification 10 shifts the scale by 30 pixels.
						int position = (int)(i + Start * magnification);
						int tickLength = GetTickLength(position, zoom, Step, Kind);

						//draw the number where a new one starts
						if ((int)(position % (zoom * Spacing)) == 0)
						{
							string s = ((int)(position / zoom)).ToString();
							g.DrawString(s, LabelFont, textBrush, i, 0);

							// A big tick at a labelled number is stretched to nearly the full
							// height so it runs past the label.
							if (tickLength == _Ticks_Big)
								tickLength = Height - 2;
						}

						//draw the tick up from the bottom
						if (tickLength > 0 && i > 0)
							g.DrawLine(tickPen, i, Height - 2, i, Height - tickLength - 1);
					}
					break;
				case ItemKind.Vertical:
					int lineHeight = LabelFont.Height;
					for (int i = (int)(-Step * zoom); i < Height; i++) 
					{
						int position = (int)(i + Start * magnification);
						int tickLength = GetTickLength(position, zoom, Step, Kind);

						//draw the number where a new one starts, one digit below the other
						if ((int)(position % (zoom * Spacing)) == 0)
						{
							string s = ((int)(position / zoom)).ToString();
							// Digits are stacked vertically, each placed three pixels closer than
							// a full font line so the column stays compact.
							for (int j = 0; j < s.Length; j++)
								g.DrawString(s.Substring(j, 1), LabelFont, textBrush, 0f, (lineHeight - 3) * j + i);

							if (tickLength == _Ticks_Big)
								tickLength = Width - 2;
						}

						//draw the tick across from the right
						if (tickLength > 0 && i > 0)
							g.DrawLine(tickPen, Width - 2, i, Width - tickLength - 1, i);
					}
					break;
			}
		}

		//determines the length of the tick at the given position
		private int GetTickLength(int index, double zoom, double step, SplashPhase kind) 
		{
			double previous = (index - 1) / zoom;
			double current = index / zoom;

			//a new number starts here
			if ((int)(previous / step) < (int)(current / step))
				return _Ticks_Big;

			//half way between two numbers
			if ((int)(previous / step * 2) < (int)(current / step * 2))
			{
				// Halves and HalvesCoarse only add the half tick; Tenths also draws it and then
				// falls through to tenth ticks for the rest.
				if (kind == SplashPhase.Halves || kind == SplashPhase.HalvesCoarse || kind == SplashPhase.Tenths)
					return _Ticks_Small;
			}

			//quarters
			if ((int)(previous / step * 4) < (int)(current / step * 4) && kind == SplashPhase.Loading)
				return _Ticks_Base;

			//fifths
			if ((int)(previous / step * 5) < (int)(current / step * 5) && kind == SplashPhase.Showing)
				return _Ticks_Base;

			//tenths
			if ((int)(previous / step * 10) < (int)(current / step * 10) && kind == SplashPhase.Tenths)
				return _Ticks_Base;

			return 0;
		}

		/// <summary>
		/// Draw the guideline at the given screen point
		/// </summary>
		public void ShowCursorAt(Point position) 
		{
			if(ShowCursor) 
			{
				Graphics g = this.CreateGraphics();
				Point p = this.PointToClient(position);
				
				Pen dashedPen = new Pen(Color.Black);
				dashedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

				switch(Style)
				{
					case ItemKind.Horizontal:
						//erase the previous guideline
						if(!freshlyPainted)
							GraphicsHelper.DrawReversibleLine(g, dashedPen, LastPosition, 1, LastPosition, Height - 1);
						//draw the guideline
						LastPosition = p.X;
						GraphicsHelper.DrawReversibleLine(g, dashedPen, p.X, 1, p.X, Height - 1);
						break;
					case ItemKind.Vertical:
						//erase the previous guideline
						if(!freshlyPainted)
							GraphicsHelper.DrawReversibleLine(g, dashedPen, 0, LastPosition, Width, LastPosition);
						//draw the guideline
						LastPosition = p.Y;
						GraphicsHelper.DrawReversibleLine(g, dashedPen, 0, p.Y, Width, p.Y);
						break;
				}

				freshlyPainted = false;
			}
		}
		#endregion

		public int Offset
		{
			get { return Start; }
			set 
			{
				//only a relative ruler takes an offset
				if(_PositionType == RulerPositionTypes.ptRelative) 
				{
					Start = value;
					Invalidate();
					Update();
				} 
				else 
				{
					//invalid offset.
					Start = 0;
				}
			}
		}
		
		public double Length
		{
			get { return magnification; }
			set 
			{
				magnification = value;
				Invalidate();
				Update();	
			}
		}
		
		public RulerPositionTypes PositionType 
		{
			get { return _PositionType; }
			set 
			{ 
				_PositionType = value; 
				// Changing the number type resets the offset so an absolute ruler never keeps a
				// relative offset.
				Start = 0;
				Invalidate();
				Update();
			}
		}
		
		public double Scale
		{
			get { return ScaleFactor;	}
			set 
			{
				ScaleFactor = value;
				Invalidate();
				Update();	
			}
		}
		
		public bool FineTicks
		{
			get { return DoFineTicks; }
			set
			{
				DoFineTicks = value;
				Invalidate();
				Update();	
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion				
	}
}
