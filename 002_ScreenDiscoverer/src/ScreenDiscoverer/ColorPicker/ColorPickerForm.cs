/*
 * Hosts a screen colour picker control next to a palette grid in a borderless tool window. The
 * picked colour can be stored, recalled or sent into a running drawing program. The picker control
 * holds the one current colour: the store button copies it into the palette, choosing a palette
 * cell writes it back, and PickColorFromScreen replaces it with a pixel from a captured screen
 * image. Subscribers to ActiveChanged and VisibilityChanged are notified around that modal
 * capture. Each send action first looks for the target process by name and only then drives it
 * through COM automation, showing failures in message boxes.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using BrataRex;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer.ColorPicker
{
	/// <summary>
	/// Color picker tool window.
	/// </summary>
	public class ColorPickerForm : System.Windows.Forms.Form
	{
		// Palette of stored colors
		private CellGrid colorCollection;
		// ColorPicker object
		private ColorPicker2 colorPickerMain;
		// Button to store color into palette
		private System.Windows.Forms.Button btnStoreColor;
		// ImageList
		private System.Windows.Forms.ImageList ilToolBar;
		/// <summary>
		/// Owns the image list and tooltip built in InitializeComponent, so Dispose releases both
		/// through this one container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClearPalette;

		// Close button
		private BitmapButton tbbClose;
		// Fix/Unfix button
		public BitmapButton FixButton;
		// Help button
		private BitmapButton dmBitmapButton1;
		// Select aim button
		private BitmapButton tbbSelectAim;
		// Help
		private System.Windows.Forms.HelpProvider hpHelp;
		// ToolTip
		private System.Windows.Forms.ToolTip ttTips;
		// Left image for the title bar
		private BitmapButton tbbLeftImage;
		// Separator
		private BitmapButton tbbSeparator;
		// Color to Photoshop
		private BitmapButton tbbColorToPhotoshop;
		// Color to illustrator
		private BitmapButton tbbColorToIllustrator;
		// Color to QuasaVia
		private BitmapButton tbbColorToQuasaVia;
		// TitleBar
		private CaptionBar dmTitleBar;

		// Event stuff
		public event ActiveChangedHandler ActiveChanged
		{
			// The handler lives in a private delegate field, so PickColorFromScreen can null-check
			// and invoke it directly. Combining with a null field simply yields the new handler.
			add { m_evActiveUpdate = (ActiveChangedHandler)System.Delegate.Combine(m_evActiveUpdate, value); }
			remove { m_evActiveUpdate = (ActiveChangedHandler)System.Delegate.Remove(m_evActiveUpdate, value); }
		}

		public event VisibilityChangedHandler VisibilityChanged
		{
			// Same manual pattern as ActiveChanged. During one screen pick this delegate is raised
			// twice, first with bShow false and then with bShow true.
			add { m_evVisibilityChanged = (VisibilityChangedHandler)System.Delegate.Combine(m_evVisibilityChanged, value); }
			remove { m_evVisibilityChanged = (VisibilityChangedHandler)System.Delegate.Remove(m_evVisibilityChanged, value); }
		}

		// Pinned state
		private bool bPinned	= false;
		// To hide/show Preview
		private bool bShowPreview	= false;
		// Copy to target
		private CopyToTargets eCopyTo = CopyToTargets.AdobePhotoshop;

		// Events implementation
		private ActiveChangedHandler m_evActiveUpdate	= null;
		// Visibility
		private VisibilityChangedHandler m_evVisibilityChanged	= null;


		// Constructor
		public ColorPickerForm()
		{
			InitializeComponent();
		}


		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on an explicit Dispose, not on the finalizer
			// path where disposing is false.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Form stuff
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColorPickerForm));
			this.colorPickerMain = new ColorPicker2();
			this.colorCollection = new CellGrid();
			this.btnStoreColor = new System.Windows.Forms.Button();
			this.ilToolBar = new System.Windows.Forms.ImageList(this.components);
			this.dmTitleBar = new CaptionBar();
			this.tbbLeftImage = new BitmapButton();
			this.tbbClose = new BitmapButton();
			this.FixButton = new BitmapButton();
			this.btnClearPalette = new System.Windows.Forms.Button();
			this.dmBitmapButton1 = new BitmapButton();
			this.tbbSelectAim = new BitmapButton();
			this.tbbColorToPhotoshop = new BitmapButton();
			this.hpHelp = new System.Windows.Forms.HelpProvider();
			this.ttTips = new System.Windows.Forms.ToolTip(this.components);
			this.tbbColorToIllustrator = new BitmapButton();
			this.tbbColorToQuasaVia = new BitmapButton();
			this.tbbSeparator = new BitmapButton();
			this.dmTitleBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// colorPickerMain
			// 
			this.colorPickerMain.PanelBorder3D = System.Windows.Forms.Border3DStyle.Adjust;
			this.colorPickerMain.EditBackColor = System.Drawing.Color.White;
			this.colorPickerMain.EditForeColor = System.Drawing.Color.Indigo;
			this.colorPickerMain.StaticForeColor = System.Drawing.SystemColors.ControlText;
			this.colorPickerMain.EditBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.colorPickerMain.EditFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.colorPickerMain.StaticFont = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.colorPickerMain.Location = new System.Drawing.Point(5, 49);
			this.colorPickerMain.Name = "colorPicker";
			this.colorPickerMain.PickedColor = System.Drawing.Color.Black;
			this.colorPickerMain.Mode = PickModes.pmDragging;
			this.colorPickerMain.ShowCopyButtons = true;
			this.colorPickerMain.ShowCmyk = true;
			this.colorPickerMain.ShowCoordinates = true;
			this.colorPickerMain.ShowHex = true;
			this.colorPickerMain.ShowHsv = true;
			this.colorPickerMain.ShowHtml = true;
			this.colorPickerMain.ShowRgb = true;
			this.colorPickerMain.Size = new System.Drawing.Size(199, 114);
			this.colorPickerMain.EditTabIndex = 4;
			this.colorPickerMain.Text = "dmColorPicker1";
			this.colorPickerMain.TimerInterval = 50;
			// 
			// colorCollection
			// 
			this.colorCollection.SelectedCell = new System.Drawing.Point(0, 0);
			this.colorCollection.Location = new System.Drawing.Point(5, 167);
			this.colorCollection.Name = "colorCollection";
			this.colorCollection.AnchorCell = new System.Drawing.Point(0, 0);
			this.colorCollection.Size = new System.Drawing.Size(199, 49);
			this.colorCollection.TabIndex = 5;
			this.colorCollection.ColorSelected += new CellGrid.ColorSelectedHandler(this.colorCollection_ColorSelected);
			// 
			// btnStoreColor
			// 
			this.btnStoreColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStoreColor.Location = new System.Drawing.Point(8, 220);
			this.btnStoreColor.Name = "btnStoreColor";
			this.btnStoreColor.Size = new System.Drawing.Size(90, 24);
			this.btnStoreColor.TabIndex = 6;
			this.btnStoreColor.Text = "Store color";
			this.ttTips.SetToolTip(this.btnStoreColor, "Store color in palette");
			this.btnStoreColor.Click += new System.EventHandler(this.btnStoreColor_Click);
			// 
			// ilToolBar
			// 
			this.ilToolBar.ImageSize = new System.Drawing.Size(16, 16);
			this.ilToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolBar.ImageStream")));
			this.ilToolBar.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// dmTitleBar
			// 
			this.dmTitleBar.CaptionImage = ((System.Drawing.Bitmap)(resources.GetObject("dmTitleBar.BitmapBackGround")));
			this.dmTitleBar.LeftButtons.Add(this.tbbLeftImage);
			this.dmTitleBar.RightButtons.Add(this.tbbClose);
			this.dmTitleBar.RightButtons.Add(this.FixButton);
			this.dmTitleBar.AccentColor = System.Drawing.Color.FromArgb(((System.Byte)(187)), ((System.Byte)(195)), ((System.Byte)(207)));
			this.dmTitleBar.BorderWidth = 167;
			this.dmTitleBar.ShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(149)), ((System.Byte)(160)), ((System.Byte)(181)));
			this.dmTitleBar.BorderColor = System.Drawing.Color.Gray;
			this.dmTitleBar.FillColor = System.Drawing.Color.White;
			this.dmTitleBar.Controls.Add(this.tbbLeftImage);
			this.dmTitleBar.Controls.Add(this.tbbClose);
			this.dmTitleBar.Controls.Add(this.FixButton);
			this.dmTitleBar.CaptionIcon = null;
			this.dmTitleBar.Location = new System.Drawing.Point(0, 0);
			this.dmTitleBar.Name = "dmTitleBar";
			this.dmTitleBar.Size = new System.Drawing.Size(209, 24);
			this.dmTitleBar.TabIndex = 8;
			// 
			// tbbLeftImage
			// 
			this.tbbLeftImage.Style = ControlState.Static;
			this.tbbLeftImage.DisabledBitmap = null;
			this.tbbLeftImage.FocusedMouseOverBitmap = null;
			this.tbbLeftImage.FocusedBitmap = null;
			this.tbbLeftImage.FocusedPushedBitmap = null;
			this.tbbLeftImage.MouseOverBitmap = null;
			this.tbbLeftImage.Pushed = false;
			this.tbbLeftImage.Location = new System.Drawing.Point(4, 2);
			this.tbbLeftImage.Name = "tbbLeftImage";
			this.tbbLeftImage.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbLeftImage.Normal")));
			this.tbbLeftImage.PushedBitmap = null;
			this.tbbLeftImage.Size = new System.Drawing.Size(160, 20);
			this.tbbLeftImage.TabIndex = 0;
			this.tbbLeftImage.TabStopRequested = false;
			this.tbbLeftImage.Text = "dmBitmapButton1";
			// 
			// tbbClose
			// 
			this.tbbClose.Style = ControlState.Default;
			this.tbbClose.DisabledBitmap = null;
			this.tbbClose.FocusedMouseOverBitmap = null;
			this.tbbClose.FocusedBitmap = null;
			this.tbbClose.FocusedPushedBitmap = null;
			this.tbbClose.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Hover")));
			this.tbbClose.Pushed = false;
			this.tbbClose.Location = new System.Drawing.Point(185, 3);
			this.tbbClose.Name = "tbbClose";
			this.tbbClose.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Normal")));
			this.tbbClose.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbClose.Pushed")));
			this.tbbClose.Size = new System.Drawing.Size(20, 18);
			this.tbbClose.TabIndex = 0;
			this.tbbClose.TabStopRequested = false;
			this.tbbClose.Text = "tbbClose";
			this.ttTips.SetToolTip(this.tbbClose, "Hide ColorPicker window");
			this.tbbClose.Click += new System.EventHandler(this.tbbClose_Click);
			// 
			// FixButton
			// 
			this.FixButton.Style = ControlState.Toggle;
			this.FixButton.DisabledBitmap = null;
			this.FixButton.FocusedMouseOverBitmap = null;
			this.FixButton.FocusedBitmap = null;
			this.FixButton.FocusedPushedBitmap = null;
			this.FixButton.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Hover")));
			this.FixButton.Pushed = false;
			this.FixButton.Location = new System.Drawing.Point(165, 3);
			this.FixButton.Name = "tbbFix";
			this.FixButton.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Normal")));
			this.FixButton.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbFix.Pushed")));
			this.FixButton.Size = new System.Drawing.Size(20, 18);
			this.FixButton.TabIndex = 0;
			this.FixButton.TabStopRequested = false;
			this.FixButton.Text = "tbbFix";
			this.ttTips.SetToolTip(this.FixButton, "Always on the top");
			this.FixButton.Click += new System.EventHandler(this.tbbFix_Click);
			// 
			// btnClearPalette
			// 
			this.btnClearPalette.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearPalette.Location = new System.Drawing.Point(110, 220);
			this.btnClearPalette.Name = "btnClearPalette";
			this.btnClearPalette.Size = new System.Drawing.Size(90, 24);
			this.btnClearPalette.TabIndex = 6;
			this.btnClearPalette.Text = "Clear palette";
			this.ttTips.SetToolTip(this.btnClearPalette, "Clear all color stored in the palette");
			this.btnClearPalette.Click += new System.EventHandler(this.btnClearPalette_Click);
			// 
			// dmBitmapButton1
			// 
			this.dmBitmapButton1.Style = ControlState.Default;
			this.dmBitmapButton1.DisabledBitmap = null;
			this.dmBitmapButton1.FocusedMouseOverBitmap = null;
			this.dmBitmapButton1.FocusedBitmap = null;
			this.dmBitmapButton1.FocusedPushedBitmap = null;
			this.dmBitmapButton1.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("button1.Hover")));
			this.dmBitmapButton1.Pushed = false;
			this.dmBitmapButton1.Location = new System.Drawing.Point(180, 28);
			this.dmBitmapButton1.Name = "button1";
			this.dmBitmapButton1.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("button1.Normal")));
			this.dmBitmapButton1.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("button1.Pushed")));
			this.dmBitmapButton1.Size = new System.Drawing.Size(22, 18);
			this.dmBitmapButton1.TabIndex = 9;
			this.dmBitmapButton1.TabStopRequested = false;
			this.dmBitmapButton1.Text = "button1";
			this.ttTips.SetToolTip(this.dmBitmapButton1, "Help");
			this.dmBitmapButton1.Click += new System.EventHandler(this.dmBitmapButton1_Click);
			// 
			// tbbSelectAim
			// 
			this.tbbSelectAim.Style = ControlState.Default;
			this.tbbSelectAim.DisabledBitmap = null;
			this.tbbSelectAim.FocusedMouseOverBitmap = null;
			this.tbbSelectAim.FocusedBitmap = null;
			this.tbbSelectAim.FocusedPushedBitmap = null;
			this.tbbSelectAim.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSelectAim.Hover")));
			this.tbbSelectAim.Pushed = false;
			this.tbbSelectAim.Location = new System.Drawing.Point(6, 28);
			this.tbbSelectAim.Name = "tbbSelectAim";
			this.tbbSelectAim.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSelectAim.Normal")));
			this.tbbSelectAim.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbSelectAim.Pushed")));
			this.tbbSelectAim.Size = new System.Drawing.Size(22, 18);
			this.tbbSelectAim.TabIndex = 9;
			this.tbbSelectAim.TabStopRequested = false;
			this.tbbSelectAim.Text = "button1";
			this.ttTips.SetToolTip(this.tbbSelectAim, "Pick color from screen or Capture preview");
			this.tbbSelectAim.Click += new System.EventHandler(this.tbbSelectAim_Click);
			// 
			// tbbColorToPhotoshop
			// 
			this.tbbColorToPhotoshop.Style = ControlState.Flat;
			this.tbbColorToPhotoshop.DisabledBitmap = null;
			this.tbbColorToPhotoshop.FocusedMouseOverBitmap = null;
			this.tbbColorToPhotoshop.FocusedBitmap = null;
			this.tbbColorToPhotoshop.FocusedPushedBitmap = null;
			this.tbbColorToPhotoshop.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToPhotoshop.Hover")));
			this.tbbColorToPhotoshop.Pushed = false;
			this.tbbColorToPhotoshop.Location = new System.Drawing.Point(40, 28);
			this.tbbColorToPhotoshop.Name = "tbbColorToPhotoshop";
			this.tbbColorToPhotoshop.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToPhotoshop.Normal")));
			this.tbbColorToPhotoshop.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToPhotoshop.Pushed")));
			this.tbbColorToPhotoshop.Size = new System.Drawing.Size(22, 18);
			this.tbbColorToPhotoshop.TabIndex = 9;
			this.tbbColorToPhotoshop.TabStopRequested = false;
			this.tbbColorToPhotoshop.Text = "button1";
			this.ttTips.SetToolTip(this.tbbColorToPhotoshop, "Send color info to Adobe Photoshop");
			this.tbbColorToPhotoshop.Click += new System.EventHandler(this.tbbColorToPhotoshop_Click);
			// 
			// hpHelp
			// 
			this.hpHelp.HelpNamespace = "Help.chm";
			// 
			// ttTips
			// 
			this.ttTips.ShowAlways = true;
			// 
			// tbbColorToIllustrator
			// 
			this.tbbColorToIllustrator.Style = ControlState.Default;
			this.tbbColorToIllustrator.DisabledBitmap = null;
			this.tbbColorToIllustrator.FocusedMouseOverBitmap = null;
			this.tbbColorToIllustrator.FocusedBitmap = null;
			this.tbbColorToIllustrator.FocusedPushedBitmap = null;
			this.tbbColorToIllustrator.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToIllustrator.Hover")));
			this.tbbColorToIllustrator.Pushed = false;
			this.tbbColorToIllustrator.Location = new System.Drawing.Point(62, 28);
			this.tbbColorToIllustrator.Name = "tbbColorToIllustrator";
			this.tbbColorToIllustrator.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToIllustrator.Normal")));
			this.tbbColorToIllustrator.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToIllustrator.Pushed")));
			this.tbbColorToIllustrator.Size = new System.Drawing.Size(22, 18);
			this.tbbColorToIllustrator.TabIndex = 9;
			this.tbbColorToIllustrator.TabStopRequested = false;
			this.tbbColorToIllustrator.Text = "button1";
			this.ttTips.SetToolTip(this.tbbColorToIllustrator, "Send color info to Adobe Illustrator");
			this.tbbColorToIllustrator.Click += new System.EventHandler(this.tbbColorToIllustrator_Click);
			// 
			// tbbColorToQuasaVia
			// 
			this.tbbColorToQuasaVia.Style = ControlState.Default;
			this.tbbColorToQuasaVia.DisabledBitmap = null;
			this.tbbColorToQuasaVia.FocusedMouseOverBitmap = null;
			this.tbbColorToQuasaVia.FocusedBitmap = null;
			this.tbbColorToQuasaVia.FocusedPushedBitmap = null;
			this.tbbColorToQuasaVia.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToQuasaVia.Hover")));
			this.tbbColorToQuasaVia.Pushed = false;
			this.tbbColorToQuasaVia.Location = new System.Drawing.Point(84, 28);
			this.tbbColorToQuasaVia.Name = "tbbColorToQuasaVia";
			this.tbbColorToQuasaVia.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToQuasaVia.Normal")));
			this.tbbColorToQuasaVia.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("tbbColorToQuasaVia.Pushed")));
			this.tbbColorToQuasaVia.Size = new System.Drawing.Size(22, 18);
			this.tbbColorToQuasaVia.TabIndex = 9;
			this.tbbColorToQuasaVia.TabStopRequested = false;
			this.tbbColorToQuasaVia.Text = "button1";
			this.ttTips.SetToolTip(this.tbbColorToQuasaVia, "Send color info to QuasaVia");
			this.tbbColorToQuasaVia.Click += new System.EventHandler(this.tbbColorToQuasaVia_Click);
			// 
			// tbbSeparator
			// 
			this.tbbSeparator.Style = ControlState.Separator;
			this.tbbSeparator.DisabledBitmap = null;
			this.tbbSeparator.FocusedMouseOverBitmap = null;
			this.tbbSeparator.FocusedBitmap = null;
			this.tbbSeparator.FocusedPushedBitmap = null;
			this.tbbSeparator.MouseOverBitmap = null;
			this.tbbSeparator.Pushed = false;
			this.tbbSeparator.Location = new System.Drawing.Point(29, 28);
			this.tbbSeparator.Name = "tbbSeparator";
			this.tbbSeparator.NormalBitmap = null;
			this.tbbSeparator.PushedBitmap = null;
			this.tbbSeparator.Size = new System.Drawing.Size(8, 18);
			this.tbbSeparator.TabIndex = 10;
			this.tbbSeparator.TabStopRequested = false;
			this.tbbSeparator.Text = "button2";
			// 
			// ColorPickerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(209, 252);
			this.ControlBox = false;
			this.Controls.Add(this.tbbSeparator);
			this.Controls.Add(this.dmBitmapButton1);
			this.Controls.Add(this.btnStoreColor);
			this.Controls.Add(this.colorPickerMain);
			this.Controls.Add(this.colorCollection);
			this.Controls.Add(this.dmTitleBar);
			this.Controls.Add(this.btnClearPalette);
			this.Controls.Add(this.tbbSelectAim);
			this.Controls.Add(this.tbbColorToPhotoshop);
			this.Controls.Add(this.tbbColorToIllustrator);
			this.Controls.Add(this.tbbColorToQuasaVia);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.hpHelp.SetHelpKeyword(this, "ColorPicker");
			this.hpHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormColorPicker";
			this.hpHelp.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ColorPicker";
			this.Load += new System.EventHandler(this.ColorPicker_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorPicker_Paint);
			this.dmTitleBar.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		// Store active color into palette
		private void btnStoreColor_Click(object sender, System.EventArgs e)
		{
			// The colour is read from the picker at click time, so whatever the picker currently
			// shows is what the palette receives.
			colorCollection.AddColor(colorPickerMain.PickedColor);
		}

		// Color selected in palette becomes active color
		private void colorCollection_ColorSelected(object sender, System.Drawing.Color color)
		{
			// This is the reverse of the store button: the palette colour becomes the picker's
			// current colour.
			colorPickerMain.PickedColor = color;
		}

		// Draw rectangles on ClorPickerDlg’s ClientRect
		private void ColorPicker_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The two inner frames sit just outside the controls they surround. For example, the
			// picker is at 5,49 with size 199x114, and its frame starts at 3,47 and spans 202x116.
			// The second frame reaches down to y 248, covering the palette and the two buttons at
			// y 220. These numbers have to move together with the locations set in
			// InitializeComponent.
			Graphics g = e.Graphics;
			Color colorShadow = Color.FromArgb(109, 107, 104);//Shadow + Hightlight
			g.DrawRectangle(new System.Drawing.Pen(colorShadow), 3, 47, 202, 116);
			g.DrawRectangle(new System.Drawing.Pen(colorShadow), 3, 165, 202, 83);
			Color colorBorder = Color.FromArgb(32, 35, 52);
			// With FormBorderStyle None, these two nested outlines are the window's only border.
			// Width-1 puts the outer one on the last pixel column, and the inner one sits one
			// pixel further in.
			e.Graphics.DrawRectangle(new System.Drawing.Pen(colorBorder),0,0,this.Width-1,this.Height-1);
			colorBorder = Color.FromArgb(200, 205, 212);
			e.Graphics.DrawRectangle(new System.Drawing.Pen(colorBorder),1,1,this.Width-3,this.Height-3);
		}

		private void tbbClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		private void tbbFix_Click(object sender, System.EventArgs e)
		{
			// Copies the button's Pushed flag into TopMost at click time. The Pinned property is a
			// separate flag and is not changed here.
			TopMost = FixButton.Pushed;
		}

		// Clear all colors stored in the palette
		private void btnClearPalette_Click(object sender, System.EventArgs e)
		{
			colorCollection.ClearColors();
		}

		// Form Style
		private void ColorPicker_Load(object sender, System.EventArgs e)
		{
			// Setting BackColor at load replaces any designer value every time the form loads.
			this.BackColor = Color.FromArgb(212, 208, 200);
		}
		#endregion

		// Pick a color from a screen capture
		public bool PickColorFromScreen()
		{
			bool bResult = false;
			// The mode is remembered so that only a picker that was live-dragging is switched to
			// manual and back. Any other mode is left alone for the whole pick.
			PickModes oldmod = colorPickerMain.Mode;
			if (oldmod == PickModes.pmDragging)
			{
				if (m_evActiveUpdate != null)
					m_evActiveUpdate(this, false);
				colorPickerMain.Mode = PickModes.pmManual;
			}

			// Raised with bShow false before the capture is prepared, and with bShow true after
			// the dialog is disposed. Listeners therefore get a matching hide/show pair whether or
			// not the user confirms.
			if (m_evVisibilityChanged != null)
				m_evVisibilityChanged(this, false, false);

			CaptureHelper.PrepareCapture();
			ScreenPickerDialog pickerDlg = new ScreenPickerDialog();
			pickerDlg.OptionKind = ColorPickerOptionKind.PickColor;
			// Only an OK result changes the colour. Any other result leaves PickedColor as it was
			// and returns false.
			if (pickerDlg.ShowDialog() == DialogResult.OK)
			{
				Bitmap b = pickerDlg.GetCapturedImage();
				Point pt = pickerDlg.GetPickedPoint();
				// GetPixel throws if the picked point falls outside the captured bitmap. The
				// bitmap is disposed right after its one pixel is read.
				colorPickerMain.PickedColor = b.GetPixel(pt.X, pt.Y);
				b.Dispose();
				bResult = true;
			}
			pickerDlg.Dispose();

			if (m_evVisibilityChanged != null)
				m_evVisibilityChanged(this, true, false);

			// Live dragging mode is restored once the dialog is closed. Listeners are not told the
			// window is active again: that would switch the zoomer's live grab on, which sets this
			// picker to timer mode and loses the picked colour.
			if (oldmod == PickModes.pmDragging)
				colorPickerMain.Mode = oldmod;

			return bResult;
		}

		// Select aim button clicked
		private void tbbSelectAim_Click(object sender, System.EventArgs e)
		{
			this.PickColorFromScreen();
		}

		// Check app on process list
		private bool CheckTarget(string targetName)
		{
			// Any exception from the process lookup is swallowed and handled the same as finding
			// no matching process.
			try
			{
				Process[] proc = System.Diagnostics.Process.GetProcessesByName(targetName);
				if (proc.Length>0)
				{  
					return true;
				}
			}
			catch(System.Exception)
			{
			}

			// Reached both when nothing matched and when the lookup threw, so the user sees one
			// message and the caller gets false.
			MessageBox.Show( "Unable to copy color. Target program is not running.",
							"\"Send color info\" process stoped.",
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
			return false;
		}

		// Invokes appropriate copying function depended on Target
		public void CopyColorToTarget()
		{
			// Chooses the process name and copy method from the stored CopyTarget. A value
			// matching none of the three cases does nothing.
			switch (eCopyTo)
			{
				case CopyToTargets.AdobePhotoshop:
				{
					if(CheckTarget("photoshop"))
					{
						CopyToPhotoshop();
					}
					break;
				}
				case CopyToTargets.AdobeIllustrator:
				{
					if(CheckTarget("illustrator"))
					{
						CopyToIllustrator();
					}
					break;
				}
				case CopyToTargets.QuasaVia:
				{
					if(CheckTarget("coreldrw"))
					{
						CopyToQuasaVia();
					}
					break;
				}
			}
		}

		// Copy to Adobe Photoshop
		public void CopyToPhotoshop()
		{
			// Every automation step runs inside the try, so an unavailable type library or a
			// refused call ends in the single message box below.
			try
			{
				PhotoshopTypeLibrary.PhotoshopApplication psApp = new PhotoshopTypeLibrary.PhotoshopApplicationClass();   // Common Photoshop _Application object

				// pColor carries the three channels taken from PickedRgb. pDescriptor wraps the
				// foreground reference together with that colour object for the played action.
				PhotoshopTypeLibrary.IActionDescriptor pDescriptor = psApp.MakeDescriptor();
				PhotoshopTypeLibrary.IActionDescriptor pColor = psApp.MakeDescriptor();

				PhotoshopTypeLibrary.IActionReference pReference = psApp.MakeReference();
				PhotoshopTypeLibrary.IActionControl pControl = psApp.MakeControlObject();

				// Reference to the foreground color: 'Clr ' = 1131180576, 'FrgC' = 1181902659
				pReference.PutProperty(1131180576, 1181902659);

				// Descriptor that contains the new color
				pColor.PutDouble(1382293536, colorPickerMain.PickedRgb.Red);  // R
				pColor.PutDouble(1198681632, colorPickerMain.PickedRgb.Green);  // G
				pColor.PutDouble(1114382368, colorPickerMain.PickedRgb.Blue);  // B

				pDescriptor.PutReference(1853189228, pReference);
				pDescriptor.PutObject(1411391520, 1380401731, pColor);

				// Call the event
				pControl.Play(1936028772, pDescriptor, 2);  //"setd" = 1936028772
			}
			catch(System.Exception)
			{
				MessageBox.Show("Unable to copy color to Adobe Photoshop.",
								"\"Copy to\" process stoped.",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
			}
		}

		// Copy to Adobe Illustrator
		public void CopyToIllustrator()
		{
			try
			{
				// Only the active document's default fill colour changes, and only when at least
				// one document is open. Otherwise a plain message box is shown and nothing is
				// sent.
				Illustrator.Application	a	= new Illustrator.ApplicationClass();
				if (a.Documents.Count>0)
				{
					// Copy to illustrator
					Illustrator.Document	d		= a.ActiveDocument;
					Illustrator.Color		color	= new Illustrator.ColorClass();
					color.RGB				= new Illustrator.RGBColorClass();

					// A fresh colour object is filled from PickedRgb and then assigned as a whole,
					// so the document's previous fill object is replaced, not edited.
					color.RGB.Red			= colorPickerMain.PickedRgb.Red;
					color.RGB.Green			= colorPickerMain.PickedRgb.Green;
					color.RGB.Blue			= colorPickerMain.PickedRgb.Blue;
				
					// Set new color
					d.DefaultFillColor		= color;
				} 
				else
				{
					// Error message
					MessageBox.Show("No documents opened in Adobe Illustrator");
				}
			}
			catch(System.Exception)
			{
				MessageBox.Show("Unable to copy color to Adobe Illustrator.",
								"\"Copy to\" process stoped.",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
			}

		}


		// Copy to QuasaVia
		public void CopyToQuasaVia()
		{
			try
			{
				QuasaVia.Application objCDr = new QuasaVia.ApplicationClass();
				// Works on the active shape alone. A null shape produces the "no shapes selected"
				// message.
				QuasaVia.Shape s	= objCDr.ActiveShape;
				if (s != null)
				{
					// Copy to quasaVia
					QuasaVia.Color fillColor	= s.Fill.UniformColor;
					// The fill is converted to RGB first so that the three RGB channel writes
					// below apply to that colour model.
					fillColor.ConvertToRGB();	
					fillColor.RGBRed		= colorPickerMain.PickedRgb.Red;
					fillColor.RGBGreen		= colorPickerMain.PickedRgb.Green;
					fillColor.RGBBlue		= colorPickerMain.PickedRgb.Blue;
				} 
				else
				{
					// Error message
					MessageBox.Show("Unable to copy color to QuasaVia. No shapes selected.",
									"\"Copy to\" process stoped.",
									MessageBoxButtons.OK,
									MessageBoxIcon.Information);
				}
			}
			catch(System.Exception)
			{
				MessageBox.Show("Unable to copy color to QuasaVia.",
								"\"Copy to\" process stoped.",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
			}
		}

		// Copy to Photoshop
		private void tbbColorToPhotoshop_Click(object sender, System.EventArgs e)
		{
			// The send buttons ignore CopyTarget and pair a fixed process name with its copy
			// method, the same pairs CopyColorToTarget uses.
			if(CheckTarget("photoshop"))
				CopyToPhotoshop();		
		}

		// Copy to illustrator
		private void tbbColorToIllustrator_Click(object sender, System.EventArgs e)
		{
			if(CheckTarget("illustrator"))
				CopyToIllustrator();
		}
		
		// Copy to QuasaVia
		private void tbbColorToQuasaVia_Click(object sender, System.EventArgs e)
		{
			if(CheckTarget("coreldrw"))
				CopyToQuasaVia();		
		}

		// Help button
		private void dmBitmapButton1_Click(object sender, System.EventArgs e)
		{
			// Raises HelpRequested at screen point 0,0. The HelpProvider configured in
			// InitializeComponent responds using the ColorPicker keyword.
			OnHelpRequested(new System.Windows.Forms.HelpEventArgs(new Point(0,0)));
		}

		#region Propeties

		// Color Pick mode
		public PickModes PickMode
		{
			// Reads and writes the picker control's own mode; this form keeps no copy of it.
			get { return colorPickerMain.Mode; }
			set { colorPickerMain.Mode = value;}
		}

		// Location of the picked point
		public System.Drawing.Point PickerLocation
		{
			get { return colorPickerMain.PickedCoordinates; }
			// The setter does more than store a point: it asks the picker to update its colour at
			// that location. The getter returns the coordinates the picker last recorded.
			set { colorPickerMain.UpdateColorAt(value);}
		}

		// Pinned state
		public bool Pinned
		{
			// A plain stored flag, independent of TopMost and FixButton.
			get { return bPinned; }
			set { bPinned = value; }
		}

		// Color palette
		public CellGrid Colors
		{
			// Returns the live palette control itself, so callers change the same colours the
			// buttons act on.
			get { return colorCollection; }	
		}
		
		// Color Picker
		public ColorPicker2 Picker
		{
			get { return colorPickerMain; }	
		}

		// Show preview window
		public bool ShowPreview
		{
			// A plain stored flag; setting it shows or hides nothing in this form.
			get { return bShowPreview; }
			set { bShowPreview = value;}
		}

		// Copy to target
		public CopyToTargets CopyTarget
		{
			// Selects the branch CopyColorToTarget takes. It starts as
			// CopyToTargets.AdobePhotoshop.
			get { return eCopyTo; }
			set { eCopyTo = value; }
		}

		#endregion

		// Visibility event delegate
		public delegate void VisibilityChangedHandler(object sender, bool bShow, bool bHidePreview);

		// Active state event delegate
		public delegate void ActiveChangedHandler(object source, bool bActive);
	}
}
