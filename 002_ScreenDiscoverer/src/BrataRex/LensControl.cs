/*
 * Wraps a ZoomerControl in a composite WinForms control. Rulers run along the zoomer's top and
 * left edges, and a bottom status strip shows and edits the zoom rate and the cursor position.
 * Mouse events on the zoomer drive three grab modes: hover tracking, a drag that moves a
 * reversible dashed frame across the screen, and a timer that follows the mouse on each tick.
 * Every path that moves the view first writes to the zoomer, then reads CurrentOffset and CellSize
 * back into viewOffset and cellSize and hands the offset to both rulers. Most public properties
 * forward styling to the child controls, and Repaint lays the children out whenever size or
 * visibility changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace BrataRex
{
	public class LensControl : System.Windows.Forms.Control
	{
		private System.ComponentModel.Container components = null;
		private ZoomerControl ZoomerControl1;
		private Ruler RulerX;
		private Ruler RulerY;
		private System.Windows.Forms.TextBox edrate;
		private System.Windows.Forms.Label edrate_static;
		private System.Windows.Forms.Label MousePosXStatic;
		private System.Windows.Forms.Label MousePosXEdit;
		private System.Windows.Forms.Label MousePosYStatic;
		private System.Windows.Forms.Label MousePosYEdit;
		private System.Windows.Forms.VScrollBar MagnityScrollBar;
		private System.Windows.Forms.Panel Status_Panel;
		private System.Windows.Forms.Timer GrabTimer;
		/// <summary>
		/// Largest zoom rate. The scroll bar runs from 0 to this value, inverted so that the top
		/// position means the highest rate.
		/// </summary>
		private int FMaxMagnity = 8;
		/// <summary>
		/// Current zoom rate as last read back from the zoomer. 0.5 is the only fractional rate
		/// that the rate box and the scroll bar produce.
		/// </summary>
		private double FMagnity = 2;
		private GrabModes FGrabMode = GrabModes.gmHover;
		private bool FShowRuler = false;
		private bool FShowStatus = false;
		private bool FShowStatusMousePosition = false;
		private bool FShowStatusPanel = false;
		/// <summary>
		/// Screen pixels per ruler unit, filled in by RulerUnitType. UpdateMousePosition divides by
		/// these values.
		/// </summary>
		private double FDpiX = 0.0; private double FDpiY = 0.0;
		private UnitTypes FUnitTypes = UnitTypes.utInches;
		private RulerPositionTypes FRulerPositionType = RulerPositionTypes.ptRelative;
		private System.Windows.Forms.Border3DStyle FBorderStyle = System.Windows.Forms.Border3DStyle.Raised;
		/// <summary>
		/// Cached copies of the zoomer's CurrentOffset and CellSize. The reversible frame is drawn
		/// from them, so erasing the frame needs exactly the values that were used to draw it.
		/// </summary>
		private Point viewOffset = new Point(0,0);
		private Size cellSize;
		/// <summary>
		/// Set while the scroll bar handler applies a rate, so that UpdateZoomingRate leaves alone
		/// the scroll bar value the user is moving.
		/// </summary>
		private bool ChangingZoom = false;
		public LensControl()
		{
			components = new System.ComponentModel.Container();
			ZoomerControl1 = new ZoomerControl();
			RulerX = new Ruler();
			RulerY = new Ruler();
			edrate = new System.Windows.Forms.TextBox();
			edrate_static = new System.Windows.Forms.Label();
			MousePosXStatic = new System.Windows.Forms.Label();
			MousePosXEdit = new System.Windows.Forms.Label();
			MousePosYStatic = new System.Windows.Forms.Label();
			MousePosYEdit = new System.Windows.Forms.Label();
			MagnityScrollBar = new System.Windows.Forms.VScrollBar();
			Status_Panel = new System.Windows.Forms.Panel();
			// The timer is created with the container, so disposing components also disposes the
			// timer.
			GrabTimer = new System.Windows.Forms.Timer(components);
			RulerY.Style = ItemKind.Vertical;
			// This must run before the visibility setters at the end, because their Repaint calls
			// read RulerWidth from RulerX.Height.
			RulerX.Height = RulerY.Width = 20;
			// The rulers take the zoom rate as their Length, and DefaultZoomRate keeps it in step.
			RulerX.Length = RulerY.Length = FMagnity;
			edrate_static.Text = "Rate:";
			MousePosXStatic.Text = "X:";
			MousePosYStatic.Text = "Y:";
			MousePosXEdit.BorderStyle = MousePosYEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			MagnityScrollBar.Maximum = FMaxMagnity;
			// With LargeChange 1 a scroll bar can reach Maximum itself, so every rate from 0 to
			// FMaxMagnity has a position.
			MagnityScrollBar.LargeChange = 1;
			// Earlier entries sit higher in the z-order. Adding Status_Panel last keeps it behind
			// the status labels, the rate box and the scroll bar placed over it.
			Controls.AddRange(new Control[] {ZoomerControl1, RulerX, RulerY, edrate, edrate_static, MousePosXStatic,
				MousePosXEdit, MousePosYStatic, MousePosYEdit, MagnityScrollBar, Status_Panel});
			MagnityScrollBar.Scroll += new ScrollEventHandler(MagnityScrollBarScroll);
			edrate.KeyPress += new KeyPressEventHandler(edrate_KeyPress);
			ZoomerControl1.MouseMove += new MouseEventHandler(ZoomerControl1mousemove);
			ZoomerControl1.MouseDown += new MouseEventHandler(ZoomerControl1mousedown);
			ZoomerControl1.MouseUp += new MouseEventHandler(ZoomerControl1mouseup);
			ZoomerControl1.Click += new EventHandler(ZoomerControl1click);
			ZoomerControl1.MouseEnter += new EventHandler(ZoomerControl1Mouseenter);
			ZoomerControl1.MouseLeave += new EventHandler(ZoomerControl1leave);
			GrabTimer.Tick += new EventHandler(GrabTimerTick);
			// Syncs the scroll bar and the rate box with the starting rate. With FMagnity 2 and
			// FMaxMagnity 8, the scroll bar value becomes 6.
			UpdateZoomingRate(FMagnity);
			ShowRulers = FShowRuler;
			ShowRateSpin = FShowStatus;
			ShowCursorPosition = FShowStatusMousePosition;
		}
		/// <summary>
		/// Converts a position in screen pixels to ruler units and shows it truncated, not rounded,
		/// to two decimals. In pixel mode RulerUnitType sets the DPI fields to 1, and the value is
		/// cut to a whole number. Otherwise, at 96 pixels per inch, x = 250 gives 2.604..., then
		/// (int)260.4 / 100.0 = 2.6.
		/// </summary>
		private void UpdateMousePosition(double x,double y)
		{
			
			if (FUnitTypes == UnitTypes.utPixels) {x = (int)(x/FDpiX); y = (int)(y/FDpiY);}
			else {x/=FDpiX;y/=FDpiY;}
				
			MousePosXEdit.Text = ((int)(x*100)/100.0).ToString();
			MousePosYEdit.Text = ((int)(y*100)/100.0).ToString();
			// Invalidate followed by Update repaints the labels at once instead of waiting for the
			// message queue, so the readout keeps up with fast mouse moves.
			MousePosXEdit.Invalidate();
			MousePosYEdit.Invalidate();
			MousePosXEdit.Update();
			MousePosYEdit.Update();
		}
 
		/// <summary>
		/// Mirrors a rate into the scroll bar and the rate box. The cast truncates, so 0.5 maps to
		/// scroll value FMaxMagnity, the same position that MagnityScrollBarScroll turns back into
		/// 0.5.
		/// </summary>
		private void UpdateZoomingRate(double NewRate)
		{			
			if (!ChangingZoom)
			{				
				MagnityScrollBar.Value = FMaxMagnity - (int) NewRate;				
			}
			edrate.Text = "";
			edrate.Text = NewRate.ToString();
			edrate.Update();			
		}
 
		//изменение масштаба
		private void MagnityScrollBarScroll(object sender, ScrollEventArgs e)
		{
			ChangingZoom = true;
			// Inverts the scroll value into a rate. With FMaxMagnity 8, value 6 gives 2, and value
			// 8 gives 0, which is replaced by the fractional rate 0.5.
			double m = FMaxMagnity - e.NewValue;
			if (m==0) m = 0.5;
			// Goes through the property so the zoomer, the rulers and the cached offset all
			// update. ChangingZoom stops this call from rewriting the scroll bar.
			DefaultZoomRate = m;
			ChangingZoom = false;
		}
		//введен новый кофффициент масштабирования
		private void edrate_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter applies the typed text; other keys just edit the box.
			if (e.KeyChar == '\r')
			//пользователь нажал Enter - применяем введенный коэффициент
			{
				try
				{
					double NewVal = Convert.ToDouble(edrate.Text);
					// Accepts 0.5 or a whole number from 0 up to FMaxMagnity. For example, 3
					// passes, while 2.5 and FMaxMagnity + 1 are refused.
					if (((NewVal != 0.5) && (NewVal != Math.Floor(NewVal))) || (NewVal < 0) || (NewVal > FMaxMagnity))
					{
						MessageBox.Show("Zoom factor mast be between 1 and "+FMaxMagnity.ToString()+", or 0.5");
					}
					else DefaultZoomRate = NewVal;
				}
				catch
				{
					// This message also appears if applying the rate through DefaultZoomRate
					// throws.
					MessageBox.Show("Wrong number.");
				}
				
			}
		}
 
		private void ZoomImageMouseMove(object sender, MouseEventArgs e)
		{
			base.OnMouseMove(e);
		}
		//перетаскивание изображения по зумеру
		private void ZoomerControl1mousemove(object sender, MouseEventArgs e)
		{
			// Only a left-button press in drag mode sets IsZoomed, so this branch runs while such
			// a drag is held.
			if (ZoomerControl1.IsZoomed)
			{
				// The frame is drawn one pixel outside the cell on each side. Drawing it a second
				// time with the same rectangle erases it, so the old rectangle must be redrawn
				// before viewOffset and cellSize change.
				System.Drawing.Point zp = new Point(viewOffset.X - 1, viewOffset.Y - 1);
				System.Drawing.Size zs = new Size(cellSize.Width + 2, cellSize.Height + 2);
				ControlPaint.DrawReversibleFrame(new Rectangle(zp, zs), Color.Transparent, FrameStyle.Dashed);
				// Control.MousePosition is in screen coordinates, the same space as the rectangle
				// DrawReversibleFrame draws.
				ZoomerControl1.ScrollOffset = new Point(Control.MousePosition.X, Control.MousePosition.Y);
				viewOffset = ZoomerControl1.CurrentOffset;
				cellSize = ZoomerControl1.CellSize;
				zp = new Point(viewOffset.X - 1, viewOffset.Y - 1);
				zs = new Size(cellSize.Width + 2, cellSize.Height + 2);
				// Draws the frame at the new place. Mouse-up erases it with the same viewOffset
				// and cellSize, so nothing else may change them while a drag is in progress.
				ControlPaint.DrawReversibleFrame(new Rectangle(zp, zs), Color.Transparent, FrameStyle.Dashed);
				UpdateMousePosition(Control.MousePosition.X, Control.MousePosition.Y);
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
				ZoomerControl1.Invalidate();
				ZoomerControl1.Update();
			}
			else if (FGrabMode != GrabModes.gmTimer)
			{
				RulerX.ShowCursorAt(new Point(Control.MousePosition.X, Control.MousePosition.Y));
				RulerY.ShowCursorAt(new Point(Control.MousePosition.X, Control.MousePosition.Y));
				Point t = ZoomerControl1.PointToClient(Control.MousePosition);
				// Dividing the zoomer-relative position by the rate gives source pixels. At rate
				// 4, client x 100 becomes 25, and with ptRelative and viewOffset.X 300 the readout
				// receives 325 before unit conversion.
				double x = t.X / FMagnity;
				double y = t.Y / FMagnity;
				// Only with ptRelative are positions shown relative to the source; otherwise they stay
				// relative to the zoomer's own view.
				if (FRulerPositionType == RulerPositionTypes.ptRelative)
				{
					x = x + viewOffset.X;
					y = y + viewOffset.Y;
				}
				UpdateMousePosition(x, y);
			}
			// Re-raises the zoomer's mouse move as this control's own MouseMove, with coordinates
			// still relative to the zoomer.
			base.OnMouseMove(e);
		}
		//по мышиной клавише
		private void ZoomerControl1mousedown(object sender, MouseEventArgs e)
		{
			// Starting a drag centers the view on the press point and draws the first frame, which
			// the first mouse move erases.
			if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (FGrabMode == GrabModes.gmDragging))
			{
				RulerY.Invalidate();
				RulerY.Update();
				RulerX.Invalidate();
				RulerX.Update();
				ZoomerControl1.ViewOffset = new Point(Control.MousePosition.X, Control.MousePosition.Y);
				viewOffset = ZoomerControl1.CurrentOffset;
				cellSize = ZoomerControl1.CellSize;
				UpdateMousePosition(viewOffset.X, viewOffset.Y);
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
				Point zp = new Point(viewOffset.X - 1, viewOffset.Y - 1);
				Size zs = new Size(cellSize.Width + 2, cellSize.Height + 2);
				ControlPaint.DrawReversibleFrame(new Rectangle(zp, zs), Color.Transparent, FrameStyle.Dashed);
				// Setting IsZoomed last switches later mouse moves into the drag branch.
				ZoomerControl1.IsZoomed = true;
			}
			else base.OnMouseDown(e);
		}
		//конец перемещения
		private void ZoomerControl1mouseup(object sender, MouseEventArgs e)
		{
			// Erases the frame last drawn by mouse-down or mouse-move, using the same cached
			// rectangle, then settles the view on the release point.
			if (ZoomerControl1.IsZoomed)
			{
				System.Drawing.Point zp = new System.Drawing.Point(viewOffset.X - 1, viewOffset.Y - 1);
				System.Drawing.Size zs = new Size(cellSize.Width + 2, cellSize.Height + 2);
				ControlPaint.DrawReversibleFrame(new Rectangle(zp, zs), Color.Transparent, FrameStyle.Dashed);
				ZoomerControl1.ViewOffset = new Point(Control.MousePosition.X, Control.MousePosition.Y);
				viewOffset = ZoomerControl1.CurrentOffset;
				cellSize = ZoomerControl1.CellSize;
				UpdateMousePosition(viewOffset.X,viewOffset.Y);
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
				// Clearing IsZoomed ends the drag; no frame is left on screen.
				ZoomerControl1.IsZoomed = false;
				return;
			}
			else base.OnMouseUp(e);
		}
		//пользователь кликнул
		private void ZoomerControl1click(object sender, EventArgs e)
		{
			// In drag mode a press and release would also form a click, so the click is not passed
			// on.
			if (FGrabMode != GrabModes.gmDragging) base.OnClick(e);
		}
		//мышь вошла внутрь
		private void ZoomerControl1Mouseenter(object sender, EventArgs e)
		{
			if (FGrabMode != GrabModes.gmTimer) Cursor=Cursors.Cross;
			// Raised through OnEnter, so subscribers see it as this control's Enter event rather
			// than MouseEnter.
			base.OnEnter(e);
		}
		//мышь вышла наружу
		private void ZoomerControl1leave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			// Likewise raised as this control's Leave event.
			base.OnLeave(e);
		}
		//перерисовка элементов управления, их перенос при изменении размеров
		private void Repaint()
		{
			//отступ для линеек
			int RulerMargin = RulerWidth;
			// Height reserved for the status strip at the bottom when the panel is shown. A
			// 3-pixel margin runs around everything.
			int StatusMargin = 24;
			int LocalMargin = 3;
			if (!FShowRuler) RulerMargin = 0;
			if (!FShowStatusPanel) StatusMargin = 0;
			// For example, at the default 232 by 232 with 20-pixel rulers and the status panel
			// shown, the zoomer sits at (23, 23) and is 232 - 20 - 6 = 206 wide by 232 - 20 - 6 -
			// 24 = 182 high.
			ZoomerControl1.Location = new Point(RulerMargin + LocalMargin, RulerMargin + LocalMargin);
			ZoomerControl1.Size = new Size(Width - RulerMargin - LocalMargin * 2,
				Height - RulerMargin - LocalMargin * 2 - StatusMargin);
			// The rulers are placed from RulerWidth whether or not they are shown, and their
			// lengths follow the zoomer's size.
			RulerX.Location = new Point(RulerWidth + LocalMargin, LocalMargin);
			RulerX.Size = new Size(ZoomerControl1.Width, RulerWidth);
			RulerX.Invalidate();
			RulerY.Location = new Point(LocalMargin, RulerWidth + LocalMargin);
			RulerY.Size = new Size(RulerWidth, ZoomerControl1.Height);
			RulerY.Invalidate();
			// Status controls are placed from the bottom edge. The rate box and scroll bar are
			// measured from the left edge, the X and Y readouts from the right edge.
			edrate_static.Location = new Point(LocalMargin + 2, Height - LocalMargin - 19);
			edrate_static.Size = new System.Drawing.Size(32, 16);
			MousePosXStatic.Location = new Point(Width - LocalMargin - 120, Height - LocalMargin - 19);
			MousePosXStatic.Size = new System.Drawing.Size(16, 16);
			MousePosYStatic.Location = new Point(Width - LocalMargin - 60, Height - LocalMargin - 19);
			MousePosYStatic.Size = new System.Drawing.Size(16, 16);
			MousePosXEdit.Location = new Point(Width - LocalMargin - 104, Height - LocalMargin - 20);
			MousePosXEdit.Size = new System.Drawing.Size(40, 17);
			MousePosYEdit.Location = new Point(Width - LocalMargin - 44, Height - LocalMargin - 20);
			MousePosYEdit.Size = new System.Drawing.Size(40, 17);
			edrate.Location = new System.Drawing.Point(LocalMargin + 35, Height - LocalMargin - 20);
			edrate.Size = new System.Drawing.Size(40, 17);
			MagnityScrollBar.Location = new Point(LocalMargin + 75, Height - LocalMargin - 20);
			MagnityScrollBar.Size = new System.Drawing.Size(16, 17);
			Status_Panel.Location = new Point(LocalMargin, Height - LocalMargin - 24);
			Status_Panel.Size = new Size(Width - LocalMargin * 2, 24);
			// A resize may change the zoomer's cell, so the cached offset and size are read again,
			// and the rulers get the new offset.
			viewOffset = ZoomerControl1.CurrentOffset;
			cellSize = ZoomerControl1.CellSize;
			RulerX.Offset = viewOffset.X;
			RulerY.Offset = viewOffset.Y;
		}
		//перерисовка при смене размера - просто вызывает Repaint()
		protected override void OnSizeChanged(EventArgs e)
		{
			// Layout runs before base, so SizeChanged subscribers see the children already placed.
			Repaint();
			base.OnSizeChanged(e);
		}
		//начальный размер по умолчанию - 232х232
		protected override Size DefaultSize
		{
			get { return new Size(232, 232); }
		}
 
		//перерисовка
		protected override void OnPaint(PaintEventArgs pe)
		{
			// Paints through CreateGraphics over the whole control rather than the clip area in
			// pe, then draws the 3D border chosen by FrameBorderStyle.
			Graphics g = CreateGraphics();
			System.Drawing.SolidBrush MyBrush = new SolidBrush(BackColor);
			g.FillRectangle(MyBrush, new Rectangle(0, 0, Width, Height));
			ControlPaint.DrawBorder3D(g, new Rectangle(0, 0, Width, Height), FBorderStyle);			
			g.Dispose();
 
			base.OnPaint(pe);
		}
 
		/// <summary>
		/// Runs only while GrabMode is gmTimer. Each tick centers the view on the current cursor
		/// position, so the lens follows the mouse without a button press.
		/// </summary>
		private void GrabTimerTick(object sender, EventArgs e)
		{
			ZoomerControl1.ViewOffset = new Point(Control.MousePosition.X, Control.MousePosition.Y);
			viewOffset = ZoomerControl1.CurrentOffset;
			cellSize = ZoomerControl1.CellSize;
			UpdateMousePosition(Control.MousePosition.X,Control.MousePosition.Y);
			RulerX.Offset = viewOffset.X;
			RulerY.Offset = viewOffset.Y;
		}
		/// <summary>
		/// The getter reads only the X readout; the setter keeps all three status edits the same.
		/// </summary>
		[Description("Edit border style")]
		[Category("Lens")]
		public System.Windows.Forms.BorderStyle EditBorderStyle
		{
			get
			{
				return MousePosXEdit.BorderStyle;
			}
			set
			{
				MousePosXEdit.BorderStyle = value;
				MousePosYEdit.BorderStyle = value;
				edrate.BorderStyle = value;
			}
		}
 
		[Description("Zooming source. If null, desktop screen to be used")]
		[Category("Lens")]
		public Bitmap SourceImage
		{
			get
			{
				return ZoomerControl1.SourceImage;
			}
			set
			{
				// After the source changes, the rate box, the cached offset and the rulers are
				// refreshed from what the zoomer now reports.
				ZoomerControl1.SourceImage = value;
				UpdateZoomingRate (ZoomerControl1.ZoomLevel);
				viewOffset = ZoomerControl1.CurrentOffset;
				cellSize = ZoomerControl1.CellSize;
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
			}
		
		}
		[Category("Lens")]
		[Description("Default zooming rate")]
		public double DefaultZoomRate
		{
			get
			{
				return FMagnity;
			}
			set
			{
				ZoomerControl1.ZoomLevel = value;
				// The level is read back from the zoomer rather than taken from value, so
				// FMagnity, the rulers and the rate box follow the level the zoomer holds.
				FMagnity = ZoomerControl1.ZoomLevel;
				RulerY.Length = ZoomerControl1.ZoomLevel;
				RulerX.Length = ZoomerControl1.ZoomLevel;
				UpdateZoomingRate(ZoomerControl1.ZoomLevel);
				viewOffset = ZoomerControl1.CurrentOffset;
				cellSize = ZoomerControl1.CellSize;
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
			}
		}
		[Category("Lens")]
		[Description("Maximum zooming Rate")]
		public int MaxZoomRate
		{
			get
			{
				return FMaxMagnity;
			}
			set
			{
				if (value != 0.5)
				{
					if (value != Math.Floor((double) value)) return;
				}
				// Values below 0.5 or below the current zoom rate are rejected.
				if ((value < 0.5) || (value < FMagnity)) return;
				// Changing the maximum shifts the scroll bar. With FMagnity 2 and a new maximum of
				// 10, its value becomes 8, so the thumb still marks the same rate.
				FMaxMagnity = value;
				MagnityScrollBar.Maximum = FMaxMagnity;
				MagnityScrollBar.Value = FMaxMagnity-(int) FMagnity;
			}
		}
		[Description("Rulers width")]
		[Category("Lens")]
		public int RulerWidth
		{
			get
			{
				return RulerX.Height;
			}
			set
			{
				// Sets the thickness of both rulers. Repaint lays everything out again because the
				// zoomer's margins depend on this width.
				RulerY.Width = RulerX.Height = value;
				Repaint();
			}
		}
		[Category("Lens")]
		[Description("Grabbing mode")]
		public GrabModes GrabMode
		{
			get
			{
				return FGrabMode;
			}
			set 
			{
				// The timer runs only in gmTimer, so leaving that mode stops the cursor-following
				// ticks.
				if (value == GrabModes.gmTimer) {GrabTimer.Start();}
				else GrabTimer.Stop();
				FGrabMode = value;
				RulerY.Invalidate();
				RulerY.Update();
				RulerX.Invalidate();
				RulerX.Update();
			}
		}
		[Category("Lens")]
		[Description("Timer interval")]
		public int TimerInterval
		{
			get
			{
				return GrabTimer.Interval;
			}
			set
			{
				// Intervals below 10 ms are raised to 10.
				if (value<10) value=10;
				// Stopping and restarting makes the new interval count from now while timer mode
				// is active.
				if (FGrabMode == GrabModes.gmTimer) GrabTimer.Stop();
				GrabTimer.Interval = value;
				if (FGrabMode == GrabModes.gmTimer) GrabTimer.Start();
			}
		}
		[Description("Show rulers")]
		[Category("Lens")]
		public bool ShowRulers
		{
			get
			{
				return FShowRuler;
			}
			set
			{
				// In Repaint, FShowRuler decides whether the zoomer leaves room for the rulers.
				FShowRuler = value;
				RulerY.Visible = value;
				RulerX.Visible =value;
				Repaint();
			}
		}
		[Category("Lens")]
		[Description("Ruler background color")]
		public Color RulerBackColor
		{
			// The getters of the ruler styling properties read RulerY. The setters keep both
			// rulers the same and repaint them.
			get
			{
				return RulerY.BackgroundColor;
			}
			set
			{
				RulerY.BackgroundColor = value;
				RulerX.BackgroundColor = value;
				RulerY.Invalidate();
				RulerX.Invalidate();
			}
		}
		[Description("Rulers border color")]
		[Category("Lens")]
		public Color RulerBorderColor
		{
			get
			{
				return RulerY.LineColor;
			}
			set
			{
				RulerY.LineColor = value;
				RulerX.LineColor = value;
				RulerY.Invalidate();
				RulerX.Invalidate();
			}
		}
		[Category("Lens")]
		[Description("Ruler strokes color")]
		public Color RulerStrokeColor
		{
			get
			{
				return RulerY.TickColor;
			}
			set
			{
				RulerY.TickColor = value;
				RulerX.TickColor = value;
				RulerY.Invalidate();
				RulerX.Invalidate();
			}
		}
		[Description("Ruler numbers color")]
		[Category("Lens")]
		public Color RulerNumberColor
		{
			get
			{
				return RulerY.MarkerColor;
			}
			set
			{
				RulerY.MarkerColor = value;
				RulerX.MarkerColor = value;
				RulerY.Invalidate();
				RulerX.Invalidate();
			}
		}
		[Category("Lens")]
		[Description("Ruler numbers font")]
		public Font RulerNumberFont
		{
			get
			{
				return RulerY.LabelFont;
			}
			set
			{
				RulerY.LabelFont = value;
				RulerX.LabelFont = value;
				RulerY.Invalidate();
				RulerX.Invalidate();
			}
		}
		[Description("Ruler position type")]
		[Category("Lens")]
		public RulerPositionTypes RulerPosition
		{
			get
			{
				return FRulerPositionType;
			}
			set
			{
				// Besides setting the rulers' type, this value decides in ZoomerControl1mousemove
				// whether the readout adds viewOffset. The rulers are then given the cached offset
				// again.
				FRulerPositionType = value;
				RulerX.PositionType = value;
				RulerY.PositionType = value;
				RulerX.Offset = viewOffset.X;
				RulerY.Offset = viewOffset.Y;
			}
		}
		[Description("mouse position mark on ruler")]
		[Category("Lens")]
		public bool ShowMouseMarkOnRuler
		{
			get
			{
				return RulerX.ShowCursor;
			}
			set
			{
				RulerX.ShowCursor = value;
				RulerY.ShowCursor = value;
				RulerY.Invalidate();
				RulerX.Invalidate();

			}
		}


		[Category("Lens")]
		[Description("Erase zoomer")]
		public bool EraseZoomer
		{
			get
			{
				// Forwards to the zoomer's OverlayEnabled, as ZoomerEraseColor forwards to
				// TintColor. Nothing else here reads either value.
				return ZoomerControl1.OverlayEnabled;
			}
			set
			{
				ZoomerControl1.OverlayEnabled = value;
			}
		}
		
		[Category("Lens")]
		[Description("Zoomer erase color")]
		public Color ZoomerEraseColor
		{
			get
			{
				return ZoomerControl1.TintColor;
			}
			set
			{
				ZoomerControl1.TintColor = value;
			}
		}
 
		[Description("Status panel background color")]
		[Category("Lens")]
		public Color StatusPanelBackColor
		{
			get
			{
				return Status_Panel.BackColor;
			}
			set
			{
				// The static labels take the panel color too, so they match the strip behind them.
				Status_Panel.BackColor = value;
				edrate_static.BackColor = value;
				MousePosXStatic.BackColor = value;
				MousePosYStatic.BackColor = value;
			}
		}
		[Description("Background color for status panel edits")]
		[Category("Lens")]
		public Color StatusEditBackColor
		{
			get
			{
				return edrate.BackColor;
			}
			set
			{
				edrate.BackColor = value;
				MousePosXEdit.BackColor = value;
				MousePosYEdit.BackColor = value;
			}
		}
		
		[Category("Lens")]
		[Description("Foreground color for status panel edits")]
		public Color StatusEditForeColor
		{
			get
			{
				return edrate.ForeColor;
			}
			set
			{
				edrate.ForeColor = value;
				MousePosXEdit.ForeColor = value;
				MousePosYEdit.ForeColor = value;
			}
		}
 
		[Description("Foreground color for the status panel statics")]
		[Category("Lens")]
		public Color StatusStaticForeColor
		{
			get
			{
				return edrate_static.ForeColor;			}
			set
			{
				edrate_static.ForeColor = value;
				MousePosXStatic.ForeColor = value;
				MousePosYStatic.ForeColor = value;
			}
		}
		[Description("Font for the status panel edits")]
		[Category("Lens")]
		public Font StatusEditFont
		{
			get
			{
				return edrate.Font;
			}
			set
			{
				edrate.Font = value;
				MousePosXEdit.Font = value;
				MousePosYEdit.Font = value;
			}
		}
		[Description("Font for the status panel statics")]
		[Category("Lens")]
		public Font StatusStaticFont
		{
			get
			{
				return edrate_static.Font;
			}
			set
			{
				edrate_static.Font = value;
				MousePosXStatic.Font = value;
				MousePosYStatic.Font=value;
			}
		}
		[Category("Lens")]
		[Description("Show zooming rate spin")]
		public bool ShowRateSpin
		{
			get
			{
				return FShowStatus;
			}
			set
			{
				FShowStatus=value;
				edrate.Visible = value;
				edrate_static.Visible = value;
				MagnityScrollBar.Visible = value;
				// The status panel is shown while either the rate controls or the cursor readout
				// is on. FShowStatusPanel then reserves its strip in Repaint.
				if (FShowStatus || FShowStatusMousePosition)
				{
					FShowStatusPanel = true;
					Status_Panel.Visible = true;
				}
				else
				{
					FShowStatusPanel = false;
					Status_Panel.Visible = false;
				}

				Repaint();
				
			}
		}
		[Category("Lens")]
		[Description("Show mouse curosr position")]
		public bool ShowCursorPosition
		{
			get
			{
				// Reads the label's Visible, which in WinForms is also false while a parent is
				// hidden, so it can differ from the value last set.
				return MousePosXEdit.Visible;
			}
			set
			{
				FShowStatusMousePosition = value;
				MousePosXStatic.Visible = value;
				MousePosXEdit.Visible = value;
				MousePosYStatic.Visible = value;
				MousePosYEdit.Visible = value;
				
				// The same rule as in ShowRateSpin, written the other way round.
				if(!FShowStatus && !FShowStatusMousePosition)
				{
					FShowStatusPanel = false;
					Status_Panel.Visible = false;
				}
				else
				{
					FShowStatusPanel = true;
					Status_Panel.Visible = true;
				}

				Repaint();
			}
		}
		[Description("Show cross in zoomer")]
		[Category("Lens")]
		public bool ShowZoomerCross
		{
			get
			{
				return ZoomerControl1.GridVisible;
			}
			set
			{
				ZoomerControl1.GridVisible = value;
			}
		}
		[Category("Lens")]
		[Description("Zoomer cross color")]
		public Color ZoomerCrossColor
		{
			get
			{
				return ZoomerControl1.GridColor;
			}
			set
			{
				ZoomerControl1.GridColor = value;
			}
		}
		[Description("Rulers units Type")]
		[Category("Lens")]
		public BrataRex.UnitTypes RulerUnitType
		{
			get
			{
				return FUnitTypes;
			}
			set
			{
				// Reads the screen DPI through a device context for the whole screen, which is
				// released right after.
				IntPtr hdcscreen = UserNativeMethods.GetDC(IntPtr.Zero);
				Graphics g = Graphics.FromHdc(hdcscreen);
				FDpiX = g.DpiX;
				FDpiY = g.DpiY;
				g.Dispose();
				UserNativeMethods.ReleaseDC(IntPtr.Zero, hdcscreen);
			
				FUnitTypes = value;
				switch (FUnitTypes)
				{
					case  UnitTypes.utInches: {RulerX.FineTicks=true;  RulerY.FineTicks=true; break;}
					// Centimeters divide pixels per inch by 2.54; 96 DPI gives about 37.8 pixels
					// per centimeter.
					case  UnitTypes.utCentimeters: {FDpiX/=2.54; FDpiY=FDpiY/2.54; RulerX.FineTicks=true;  RulerY.FineTicks=true; break;}
					// Pixel units use a scale of 1, so UpdateMousePosition shows whole pixels, and
					// the rulers drop their fine ticks.
					case  UnitTypes.utPixels: {FDpiX = 1.0; FDpiY=1.0; RulerX.FineTicks=false; RulerY.FineTicks=false; break;}
				}
				// The rulers get the same pixels-per-unit scale that the readout divides by.
				RulerX.Scale=FDpiX;
				RulerY.Scale=FDpiY;
			}
		}
		[Category("Lens")]
		[Description("Border style")]
		public System.Windows.Forms.Border3DStyle FrameBorderStyle
		{
			get
			{
				return FBorderStyle;
			}
			set
			{
				FBorderStyle = value;
				// Invalidate makes OnPaint redraw the border in the new style.
				Invalidate();
			}
		}
		[Category("Lens")]
		[Description("Size of nonzoomed image")]
		[Browsable(false)]
		public Size ImageSize
		{
			get
			{
				// Returns the cached cell size, current as of the last move, resize, zoom or
				// source change.
				return new Size (cellSize.Width, cellSize.Height);
			}
		}
		#region Public methods
		public bool TextBoxTabStop
		{
			get {return edrate.TabStop;}
			set {edrate.TabStop=value;}
		}
		public int TabOrder
		{
			get {return edrate.TabIndex;}
			// Gives the rate box and this control the same tab index.
			set {edrate.TabIndex=value;base.TabIndex = value;}
		}
		public void CopyZoomerImage(bool copy)
		{
			// With copy true, the clipboard keeps the image after the application exits. Clipboard
			// calls need an STA thread.
			Clipboard.SetDataObject(GetZoomerImage(), copy);			
		}
		public void CopyZoomerFrame(bool copy)
		{
			Clipboard.SetDataObject(GetZoomerFrame(), copy);			
		}
		public Bitmap GetZoomerImage()
		{
			// new Bitmap makes an independent copy, so callers own the result and may dispose it
			// without touching the zoomer's image.
			return new Bitmap(ZoomerControl1.ZoomedImage);
		}
		public Bitmap GetZoomerFrame()
		{
			return new Bitmap(ZoomerControl1.ThumbnailImage);
		}
		/// <summary>
		/// Centers the view the same way a timer tick does, but at the given point instead of the
		/// cursor. Returns the zoomer's ViewOffset as read back after the assignment.
		/// </summary>
		public Point SetZoomerCenter(Point center)
		{
			ZoomerControl1.ViewOffset = new Point(center.X, center.Y);
			viewOffset = ZoomerControl1.CurrentOffset;
			cellSize = ZoomerControl1.CellSize;
			UpdateMousePosition(center.X, center.Y);
			RulerX.Offset = viewOffset.X;
			RulerY.Offset = viewOffset.Y;
			return new Point(ZoomerControl1.ViewOffset.X, ZoomerControl1.ViewOffset.Y);
		}
        #endregion

		protected override void Dispose(bool disposing)
		{
			// Stops the timer before disposal so no tick runs against disposed children. The
			// container then disposes the timer, and the base class disposes the child controls.
			GrabTimer.Stop();
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}
 
	}
}
