/*
 * Composite WinForms control that reads the color of one screen pixel under the mouse and shows it
 * in a color swatch and in stacked info panels (coordinates, HTML, hex, RGB, HSV, CMYK). A sample
 * is taken in one of two ways: while the left button is held over the control in pmDragging mode,
 * or on each timer tick when Mode is pmTimer. Both paths take the cursor's screen position and
 * call UpdateColorAt, which samples through SampleScreenColor and pushes the result into every
 * panel. LayoutPanels stacks the visible panels and grows the control to fit; it runs on every
 * resize and whenever a Show* property changes. The appearance properties set one value on all
 * panels and read it back from the coordinate panel.
 */
namespace BrataRex {
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
public partial class ColorPicker2 : Control {
	/// <summary>
	/// Raster-operation code passed to BitBlt in SampleScreenColor.
	/// </summary>
	private const int SrcCopy = 13369376;
	/// <summary>
	/// Height given to each visible info panel in LayoutPanels; hidden panels get height 0.
	/// </summary>
	private const int PanelHeight = 16;
	private System.ComponentModel.Container components = null;
	private Label colorLabel = new Label();
	private Timer timer = new Timer();
	private CoordinateBox coordinateBox = new CoordinateBox();
	private HtmlColorBox htmlBox = new HtmlColorBox();
	private HexColorBox hexBox = new HexColorBox();
	private RgbColorPanel rgbPanel = new RgbColorPanel();
	private HsvColorPicker hsvPanel = new HsvColorPicker();
	private ColorInfoPanel cmykPanel = new ColorInfoPanel();
	private Color pickedColor = Color.Black;
	private Border3DStyle borderStyle3D = Border3DStyle.Flat;
	/// <summary>
	/// The default mode samples only while dragging; the timer runs only after Mode is set to
	/// pmTimer.
	/// </summary>
	private PickModes pickMode = PickModes.pmDragging;
	/// <summary>
	/// True from a left-button press in pmDragging mode until the next mouse-up; Picker_MouseMove
	/// samples only while it is set.
	/// </summary>
	private bool dragging;
	public ColorPicker2() {
		InitializeComponent();
		Controls.Add(colorLabel);
		Controls.Add(coordinateBox);
		Controls.Add(htmlBox);
		Controls.Add(hexBox);
		Controls.Add(rgbPanel);
		Controls.Add(hsvPanel);
		Controls.Add(cmykPanel);
		// UserMouse makes the control do its own mouse processing instead of leaving it to default
		// handling.
		SetStyle(ControlStyles.UserMouse,true);
	}
	private void InitializeComponent() {
		timer.Tick += new EventHandler(Timer_Tick);
		MouseDown += new MouseEventHandler(Picker_MouseDown);
		MouseUp += new MouseEventHandler(Picker_MouseUp);
	}
	/// <summary>
	/// Routes moves through Picker_MouseMove, which raises the MouseMove event only when not
	/// dragging.
	/// </summary>
	protected override void OnMouseMove(MouseEventArgs e) {
		Picker_MouseMove(this, e);
	}
	/// <summary>
	/// The timer is stopped on every Dispose call, whether or not disposing is true.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if(disposing && components != null) components.Dispose();
		timer.Stop();
		base.Dispose(disposing);
	}
	/// <summary>
	/// Control.MousePosition is in screen coordinates, as SampleScreenColor needs, so the sample is
	/// the pixel under the cursor wherever it is on screen.
	/// </summary>
	private void Picker_MouseMove(Object sender, MouseEventArgs e) {
		if(!dragging) {
			base.OnMouseMove(e);
			return;
		}
		UpdateColorAt(Control.MousePosition);
	}
	/// <summary>
	/// The first sample is taken at the press itself, before dragging is set, so a click without
	/// movement still picks a color; other buttons, and presses in pmTimer mode, are ignored.
	/// </summary>
	private void Picker_MouseDown(Object sender, MouseEventArgs e) {
		if((e.Button == MouseButtons.Left) && (pickMode == PickModes.pmDragging)) {
			Cursor = Cursors.Cross;
			UpdateColorAt(Control.MousePosition);
			dragging = true;
		}
	}
	/// <summary>
	/// Takes a final sample at release, then restores the cursor.
	/// </summary>
	private void Picker_MouseUp(Object sender, MouseEventArgs e) {
		if(dragging) {
			UpdateColorAt(Control.MousePosition);
			Cursor = Cursors.Default;
			dragging = false;
		}
	}
	/// <summary>
	/// Stacks the panels in a column to the right of the 45x34 swatch, each 2 px below the previous
	/// one when that one is visible; a hidden panel gets height 0, so its Bottom equals its Top and
	/// it takes no space. With all panels visible, the swatch has Right 49 and Bottom 37, the
	/// panels start at x 54 with tops 3, 21, 39, 57 and 75, and the CMYK panel starts at top 93.
	/// </summary>
	private void LayoutPanels() {
		colorLabel.Location = new Point(4, 3);
		colorLabel.Size = new Size(45, 34);
		coordinateBox.Location = new Point(colorLabel.Right + 5, colorLabel.Top);
		coordinateBox.Height = coordinateBox.Visible ? PanelHeight : 0;
		htmlBox.Location = new Point(colorLabel.Right + 5, coordinateBox.Bottom + (coordinateBox.Visible ? 2 : 0));
		htmlBox.Height = htmlBox.Visible ? PanelHeight : 0;
		hexBox.Location = new Point(colorLabel.Right + 5, htmlBox.Bottom + (htmlBox.Visible ? 2 : 0));
		hexBox.Height = hexBox.Visible ? PanelHeight : 0;
		rgbPanel.Location = new Point(colorLabel.Right + 5, hexBox.Bottom + (hexBox.Visible ? 2 : 0));
		rgbPanel.Height = rgbPanel.Visible ? PanelHeight : 0;
		hsvPanel.Location = new Point(colorLabel.Right + 5, rgbPanel.Bottom + (rgbPanel.Visible ? 2 : 0));
		hsvPanel.Height = hsvPanel.Visible ? PanelHeight : 0;
		// The CMYK panel moves left to the swatch's Right minus 35 when it would start below the
		// swatch, since the swatch no longer fills that column; with all panels visible, 93 > 37,
		// so it sits at x 14.
		int cmykLeft = (hsvPanel.Bottom + (cmykPanel.Visible ? 2 : 0) > colorLabel.Bottom) ? colorLabel.Right - 35 : colorLabel.Right + 5;
		cmykPanel.Location = new Point(cmykLeft, hsvPanel.Bottom + (hsvPanel.Visible ? 2 : 0));
		cmykPanel.Height = cmykPanel.Visible ? PanelHeight : 0;
		int minWidth = cmykPanel.Visible ? cmykPanel.Right + 5 : hsvPanel.Right + 5;
		// The control is grown, never shrunk, to 5 px past the lowest and rightmost edges: 114 px
		// high in the all-visible example.
		int minHeight = (cmykPanel.Bottom < colorLabel.Bottom) ? colorLabel.Bottom + 5 : cmykPanel.Bottom + 5;
		// Setting Height or Width raises Resize, which re-enters this method through OnResize;
		// that second pass finds the minimums met and does not resize again.
		if(Height < minHeight)
			Height = minHeight;
		if(Width < minWidth)
			Width = minWidth;
		Invalidate();
	}
	protected override void OnResize(EventArgs e) {
		
		LayoutPanels();
		base.OnResize(e);
	}  
	/// <summary>
	/// Draws the 3D border along the control's edge in the style chosen by PanelBorder3D, then lets
	/// the base paint run.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e) {
		ControlPaint.DrawBorder3D(e.Graphics, 0, 0, Width - 1, Height - 1, borderStyle3D);
		base.OnPaint(e);
	}
	/// <summary>
	/// Fires only in pmTimer mode and samples wherever the cursor is, even outside this control.
	/// </summary>
	private void Timer_Tick(Object sender, EventArgs e) {
		UpdateColorAt(new Point(Control.MousePosition.X, Control.MousePosition.Y));
	}
	/// <summary>
	/// Single path for a sampled color: it stores the color, shows it in the swatch and every
	/// panel, records the screen point in the coordinate panel, and returns the color.
	/// </summary>
	public Color UpdateColorAt(Point p) {
		pickedColor = SampleScreenColor(p);
		colorLabel.BackColor = pickedColor;
		coordinateBox.Coordinates = p;
		htmlBox.SelectedColor = pickedColor;
		hexBox.Color = pickedColor;
		rgbPanel.SelectedColor = pickedColor;
		hsvPanel.SelectedColor = pickedColor;
		cmykPanel.SelectedColor = pickedColor;
		return pickedColor;
	}
	/// <summary>
	/// p is in screen coordinates, since the DC from GetDC(IntPtr.Zero) covers the whole screen.
	/// The pixel is copied into a 1x1 bitmap held in a memory DC compatible with the screen.
	/// </summary>
	public Color SampleScreenColor(Point p) {
		IntPtr screenDc = UserNativeMethods.GetDC (IntPtr.Zero);
		IntPtr memDc = GdiNativeMethods.CreateCompatibleDC (screenDc);
		IntPtr bitmap = GdiNativeMethods.CreateCompatibleBitmap (screenDc, 1, 1);
		IntPtr oldBitmap = GdiNativeMethods.SelectObject (memDc, bitmap); 
		GdiNativeMethods.BitBlt(memDc, 0, 0, 1, 1, screenDc, p.X, p.Y, SrcCopy);
		// Selecting the old bitmap back returns the 1x1 bitmap and detaches it from the memory DC;
		// this has to happen before the bitmap is converted and deleted.
		bitmap = GdiNativeMethods.SelectObject(memDc, oldBitmap);
		// FromHbitmap makes a managed copy, so the GDI bitmap and both DCs can be released before
		// the pixel is read.
		Bitmap pixel = System.Drawing.Image.FromHbitmap(bitmap); 
		UserNativeMethods.ReleaseDC (IntPtr.Zero, screenDc); 
		GdiNativeMethods.DeleteDC (memDc); 
		GdiNativeMethods.DeleteObject (bitmap);
		return pixel.GetPixel(0, 0);
	}
	public void ResetState() {
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Picking mode")]
	public PickModes Mode {
		get {
			return pickMode;
		}
		// Starts or stops the timer to match the mode; any value other than pmTimer stops it.
		set {
			if(value == PickModes.pmTimer)
				timer.Start();
			else
				timer.Stop();
			pickMode = value;
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Timer interval")]
	public Int32 TimerInterval {
		get {
			return timer.Interval;
		}
		set {
			// Values below 10 ms are raised to 10. In timer mode the timer is stopped around the
			// change and restarted with the new interval.
			if(value < 10)
				value = 10;
			if(pickMode == PickModes.pmTimer)
				timer.Stop();
			timer.Interval = value;
			if(pickMode == PickModes.pmTimer)
				timer.Start();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Show buttons to copy to clipboard at the right")]
	public Boolean ShowCopyButtons {
		get {
			return coordinateBox.CopyButtonVisible;
		}
		// Applies one flag to every panel (on the CMYK panel it sets ValuesVisible), then re-runs
		// the layout; the getter reports only the coordinate panel's flag.
		set {
			coordinateBox.CopyButtonVisible = value;
			htmlBox.ShowCopyButton = value;
			hexBox.CopyButtonVisible = value;
			rgbPanel.CopyButtonVisible = value;
			hsvPanel.ShowCopyButton = value;
			cmykPanel.ValuesVisible = value;
			LayoutPanels();
		}
	}
	[DescriptionAttribute("Show panel with coordinates"),
	CategoryAttribute("ColorPicker")]
	public Boolean ShowCoordinates {
		get {
			return coordinateBox.Visible;
		}
		// Each Show* setter toggles one panel and re-runs LayoutPanels, so the remaining panels
		// close up and the control grows if needed.
		set {
			coordinateBox.Visible = value;
			LayoutPanels();
		}
	}

	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Show panel with HTML info")]
	public Boolean ShowHtml {
		get {
			return htmlBox.Visible;
		}
		set {
			htmlBox.Visible = value;
			LayoutPanels();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Show panel with HEX info")]
	public Boolean ShowHex {
		get {
			return hexBox.Visible;
		}
		set {
			hexBox.Visible = value;
			LayoutPanels();
		}
	}
	[DescriptionAttribute("Show panel with RGB info"),
	CategoryAttribute("ColorPicker")]
	public Boolean ShowRgb {
		get {
			return rgbPanel.Visible;
		}
		set {
			rgbPanel.Visible = value;
			LayoutPanels();
		}
	}
	[DescriptionAttribute("Show panel with HSV info"),
	CategoryAttribute("ColorPicker")]
	public Boolean ShowHsv {
		get {
			return hsvPanel.Visible;
		}
		set {
			hsvPanel.Visible = value;
			LayoutPanels();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Show panel with CMYK info")]
	public Boolean ShowCmyk {
		get {
			return cmykPanel.Visible;
		}
		set {
			cmykPanel.Visible = value;
			LayoutPanels();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Style of edits in panels")]
	public BorderStyle EditBorderStyle {
		get {
			// Like the other properties that set a value on every panel, this getter reads back
			// only the coordinate panel's value.
			return coordinateBox.ValueBorderStyle;
		}
		set {
			// Applies the style to every panel and also to the swatch label.
			coordinateBox.ValueBorderStyle = value;
			htmlBox.ValueBorderStyle = value;
			hexBox.ValueBorderStyle = value;
			rgbPanel.ValueBorderStyle = value;
			hsvPanel.ValueBorderStyle = value;
			cmykPanel.LabelBorderStyle = value;
			colorLabel.BorderStyle = value;
			Invalidate();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Border style")]
	public Border3DStyle PanelBorder3D {
		get {
			return borderStyle3D;
		}
		set {
			borderStyle3D = value;
			Invalidate();
		}
	}
	[DescriptionAttribute("Back color of edits"),
	CategoryAttribute("ColorPicker")]
	public Color EditBackColor {
		get {
			return coordinateBox.ValueBackColor;
		}
		set {
			coordinateBox.ValueBackColor = value;
			htmlBox.ValueBackColor = value;
			hexBox.ValueBackColor = value;
			rgbPanel.ValueBackColor = value;
			hsvPanel.ValueBackColor = value;
			cmykPanel.ValueBackColor = value;
			Invalidate();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Fore color of edits")]
	public Color EditForeColor {
		get {
			return coordinateBox.ValueForeColor;
		}
		set {
			coordinateBox.ValueForeColor = value;
			htmlBox.ValueForeColor = value;
			hexBox.ValueForeColor = value;
			rgbPanel.ValueForeColor = value;
			hsvPanel.ValueForeColor = value;
			cmykPanel.ValueForeColor = value;
			Invalidate();
		}
	}
	[DescriptionAttribute("Fore color of statics"),
	CategoryAttribute("ColorPicker")]
	public Color StaticForeColor {
		get {
			return coordinateBox.CaptionForeColor;
		}
		set {
			coordinateBox.CaptionForeColor = value;
			htmlBox.LabelForeColor = value;
			hexBox.CaptionForeColor = value;
			rgbPanel.LabelForeColor = value;
			hsvPanel.LabelForeColor = value;
			cmykPanel.LabelForeColor = value;
			Invalidate();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Fonts to be displayed in edits")]
	public Font EditFont {
		get {
			return coordinateBox.ValueFont;
		}
		set {
			coordinateBox.ValueFont = value;
			htmlBox.ValueFont = value;
			hexBox.ValueFont = value;
			rgbPanel.ValueFont = value;
			hsvPanel.ValueFont = value;
			cmykPanel.ValueFont = value;
			Invalidate();
		}
	}
	[CategoryAttribute("ColorPicker"), 
	DescriptionAttribute("Fonts to be displayed as statics")]
	public Font StaticFont {
		get {
			return coordinateBox.CaptionFont;
		}
		set {
			coordinateBox.CaptionFont = value;
			htmlBox.LabelFont = value;
			hexBox.CaptionFont = value;
			rgbPanel.LabelFont = value;
			hsvPanel.LabelFont = value;
			cmykPanel.LabelFont = value;
			Invalidate();
		}
	}
	[CategoryAttribute("ColorPicker"), BrowsableAttribute(false),
	DescriptionAttribute("Coordinates of color picked")]
	public Point PickedCoordinates {
		get {
			return coordinateBox.Coordinates;
		}
	}
	[CategoryAttribute("ColorPicker"),
	DescriptionAttribute("Picked color in Color format")]
	public Color PickedColor {
		get {
			return pickedColor;
		}
		set {
			// Unlike UpdateColorAt, setting the color directly leaves the coordinate panel
			// unchanged, so PickedCoordinates still reports the last sampled point.
			pickedColor = value;
			colorLabel.BackColor = value;
			htmlBox.SelectedColor = value;
			hexBox.Color = value;
			rgbPanel.SelectedColor = value;
			hsvPanel.SelectedColor = value;
			cmykPanel.SelectedColor = value;
		}
	}
	[BrowsableAttribute(false),
	DescriptionAttribute("Picked color in CMYK format"),
	CategoryAttribute("ColorPicker")]
	public CmykColor PickedCmyk {
		// The Picked* format getters return what each panel computed from the last color pushed to
		// it.
		get {
			return cmykPanel.ColorValues;
		}
	}
	[CategoryAttribute("ColorPicker"), BrowsableAttribute(false),
	DescriptionAttribute("Picked color in HEX format")]
	public String PickedHex {
		get {
			return hexBox.ValueText;
		}
	}
	[CategoryAttribute("ColorPicker"), BrowsableAttribute(false),
	DescriptionAttribute("Picked color in HSV format")]
	public HsvColor PickedHsv {
		get {
			return hsvPanel.RgbValue;
		}
	}
	[BrowsableAttribute(false),
	DescriptionAttribute("Picked color in HTML format"),
	CategoryAttribute("ColorPicker")]
	public String PickedHtml {
		get {
			return htmlBox.HtmlText;
		}
	}
	[CategoryAttribute("ColorPicker"), BrowsableAttribute(false),
	DescriptionAttribute("Picked color in RGB format")]
	public RgbColor PickedRgb {
		get {
			return rgbPanel.RgbValue;
		}
	}
	public Boolean ShowTextEdits {
		get {
			return coordinateBox.CopyButtonTabStop;
		}
		set {
			// Sets CopyButtonTabStop on every panel; the getter reads the coordinate panel's
			// value.
			coordinateBox.CopyButtonTabStop = value;
			htmlBox.CopyButtonTabStop = value;
			hexBox.CopyButtonTabStop = value;
			rgbPanel.CopyButtonTabStop = value;
			hsvPanel.CopyButtonTabStop = value;
			cmykPanel.CopyButtonTabStop = value;
		}
	}
	public Int32 EditTabIndex {
		get {
			return coordinateBox.CopyButtonTabIndex;
		}
		set {
			// Gives every panel's copy button, and the control itself, the same tab index.
			coordinateBox.CopyButtonTabIndex = value;
			htmlBox.CopyButtonTabIndex = value;
			hexBox.CopyButtonTabIndex = value;
			rgbPanel.CopyButtonTabIndex = value;
			hsvPanel.CopyButtonTabIndex = value;
			cmykPanel.CopyButtonTabIndex = value;
			base.TabIndex = value;
		}
	}
	}
}
