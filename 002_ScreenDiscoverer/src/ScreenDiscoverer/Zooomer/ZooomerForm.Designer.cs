using System;
using System.Drawing;
using System.Windows.Forms;
using BrataRex;

namespace ScreenDiscoverer.Zooomer
{
	public partial class ZooomerForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ZooomerForm));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.zoombox1 = new LensControl();
			this.captionBar1 = new CaptionBar();
			this.buttonTimer = new BitmapButton();
			this.buttonExit = new BitmapButton();
			this.TopMostCheck = new BitmapButton();
			this.grabEnabledToggle = new BitmapButton();
			this.showCrossToggle = new BitmapButton();
			this.buttonHideView = new BitmapButton();
			this.buttonGrabPreview = new BitmapButton();
			this.buttonExpandView = new BitmapButton();
			this.buttonGlass = new BitmapButton();
			this.buttonHelp = new BitmapButton();
			this.buttonResizeView = new BitmapButton();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.captionBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// zoombox1
			// 
			this.zoombox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.zoombox1.EditBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.zoombox1.FrameBorderStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.zoombox1.Location = new System.Drawing.Point(5, 48);
			this.zoombox1.Name = "zoombox1";
			this.zoombox1.Size = new System.Drawing.Size(232, 232);
			this.zoombox1.MaxZoomRate = 8;
			this.zoombox1.DefaultZoomRate = 2;
			this.zoombox1.RulerWidth = 20;
			this.zoombox1.ShowRulers = true;
			this.zoombox1.ShowMouseMarkOnRuler = true;
			this.zoombox1.ShowRateSpin = true;
			this.zoombox1.ShowCursorPosition = true;
			this.zoombox1.RulerPosition = RulerPositionTypes.ptRelative;
			this.zoombox1.RulerUnitType = UnitTypes.utPixels;
			this.zoombox1.ShowZoomerCross = false;
			this.zoombox1.ZoomerCrossColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.zoombox1.StatusEditBackColor = System.Drawing.Color.White;
			this.zoombox1.StatusEditForeColor = System.Drawing.Color.Indigo;
			this.zoombox1.TimerInterval = 50;
			this.zoombox1.GrabMode = GrabModes.gmDragging;
			this.zoombox1.TabOrder = 1;
			this.zoombox1.Text = "zoombox1";
			this.zoombox1.Click += new System.EventHandler(this.OnActivePreview);
			this.zoombox1.Resize += new System.EventHandler(this.OnZoombox1Resize);
			// 
			// captionBar1
			// 
			this.captionBar1.CaptionImage = ((System.Drawing.Bitmap)(resources.GetObject("captionBar1.BitmapBackGround")));
			this.captionBar1.LeftButtons.Add(this.buttonTimer);
			this.captionBar1.RightButtons.Add(this.buttonExit);
			this.captionBar1.RightButtons.Add(this.TopMostCheck);
			this.captionBar1.AccentColor = System.Drawing.Color.FromArgb(((System.Byte)(187)), ((System.Byte)(195)), ((System.Byte)(207)));
			this.captionBar1.BorderWidth = 150;
			this.captionBar1.ShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(149)), ((System.Byte)(160)), ((System.Byte)(181)));
			this.captionBar1.BorderColor = System.Drawing.Color.Gray;
			this.captionBar1.FillColor = System.Drawing.Color.White;
			this.captionBar1.Controls.Add(this.buttonTimer);
			this.captionBar1.Controls.Add(this.buttonExit);
			this.captionBar1.Controls.Add(this.TopMostCheck);
			this.captionBar1.CaptionIcon = null;
			this.captionBar1.Location = new System.Drawing.Point(0, 0);
			this.captionBar1.Name = "captionBar1";
			this.captionBar1.Size = new System.Drawing.Size(242, 24);
			this.captionBar1.TabIndex = 0;
			// 
			// buttonTimer
			// 
			this.buttonTimer.Style = ControlState.Static;
			this.buttonTimer.DisabledBitmap = null;
			this.buttonTimer.FocusedMouseOverBitmap = null;
			this.buttonTimer.FocusedBitmap = null;
			this.buttonTimer.FocusedPushedBitmap = null;
			this.buttonTimer.MouseOverBitmap = null;
			this.buttonTimer.Pushed = false;
			this.buttonTimer.Location = new System.Drawing.Point(4, 2);
			this.buttonTimer.Name = "buttonTimer";
			this.buttonTimer.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonTimer.Normal")));
			this.buttonTimer.PushedBitmap = null;
			this.buttonTimer.Size = new System.Drawing.Size(150, 20);
			this.buttonTimer.TabIndex = 0;
			this.buttonTimer.TabStopRequested = false;
			this.buttonTimer.Text = "buttonTimer";
			// 
			// buttonExit
			// 
			this.buttonExit.Style = ControlState.Default;
			this.buttonExit.DisabledBitmap = null;
			this.buttonExit.FocusedMouseOverBitmap = null;
			this.buttonExit.FocusedBitmap = null;
			this.buttonExit.FocusedPushedBitmap = null;
			this.buttonExit.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExit.Hover")));
			this.buttonExit.Pushed = false;
			this.buttonExit.Location = new System.Drawing.Point(217, 3);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExit.Normal")));
			this.buttonExit.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExit.Pushed")));
			this.buttonExit.Size = new System.Drawing.Size(20, 18);
			this.buttonExit.TabIndex = 0;
			this.buttonExit.TabStopRequested = false;
			this.buttonExit.Text = "buttonExit";
			this.toolTip1.SetToolTip(this.buttonExit, "Hide Zooomer window");
			this.buttonExit.Click += new System.EventHandler(this.OnButtonExit);
			// 
			// TopMostCheck
			// 
			this.TopMostCheck.Style = ControlState.Toggle;
			this.TopMostCheck.DisabledBitmap = null;
			this.TopMostCheck.FocusedMouseOverBitmap = null;
			this.TopMostCheck.FocusedBitmap = null;
			this.TopMostCheck.FocusedPushedBitmap = null;
			this.TopMostCheck.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("TopMostCheck.Hover")));
			this.TopMostCheck.Pushed = false;
			this.TopMostCheck.Location = new System.Drawing.Point(197, 3);
			this.TopMostCheck.Name = "TopMostCheck";
			this.TopMostCheck.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("TopMostCheck.Normal")));
			this.TopMostCheck.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("TopMostCheck.Pushed")));
			this.TopMostCheck.Size = new System.Drawing.Size(20, 18);
			this.TopMostCheck.TabIndex = 0;
			this.TopMostCheck.TabStopRequested = false;
			this.TopMostCheck.Text = "TopMostCheck";
			this.toolTip1.SetToolTip(this.TopMostCheck, "Always on the top");
			this.TopMostCheck.Click += new System.EventHandler(this.OnTopMost);
			// 
			// grabEnabledToggle
			// 
			this.grabEnabledToggle.Style = ControlState.Toggle;
			this.grabEnabledToggle.DisabledBitmap = null;
			this.grabEnabledToggle.FocusedMouseOverBitmap = null;
			this.grabEnabledToggle.FocusedBitmap = null;
			this.grabEnabledToggle.FocusedPushedBitmap = null;
			this.grabEnabledToggle.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("grabEnabledToggle.Hover")));
			this.grabEnabledToggle.Pushed = false;
			this.grabEnabledToggle.Location = new System.Drawing.Point(6, 28);
			this.grabEnabledToggle.Name = "grabEnabledToggle";
			this.grabEnabledToggle.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("grabEnabledToggle.Normal")));
			this.grabEnabledToggle.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("grabEnabledToggle.Pushed")));
			this.grabEnabledToggle.Size = new System.Drawing.Size(22, 18);
			this.grabEnabledToggle.TabIndex = 0;
			this.grabEnabledToggle.TabStopRequested = false;
			this.grabEnabledToggle.Text = "grabEnabledToggle";
			this.toolTip1.SetToolTip(this.grabEnabledToggle, "Switch on/off zooming around the mouse cursor");
			this.grabEnabledToggle.PushedChanged += new BitmapButton.PushedChangedHandler(this.OnActiveView);
			// 
			// showCrossToggle
			// 
			this.showCrossToggle.Style = ControlState.Toggle;
			this.showCrossToggle.DisabledBitmap = null;
			this.showCrossToggle.FocusedMouseOverBitmap = null;
			this.showCrossToggle.FocusedBitmap = null;
			this.showCrossToggle.FocusedPushedBitmap = null;
			this.showCrossToggle.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("showCrossToggle.Hover")));
			this.showCrossToggle.Pushed = false;
			this.showCrossToggle.Location = new System.Drawing.Point(28, 28);
			this.showCrossToggle.Name = "showCrossToggle";
			this.showCrossToggle.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("showCrossToggle.Normal")));
			this.showCrossToggle.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("showCrossToggle.Pushed")));
			this.showCrossToggle.Size = new System.Drawing.Size(22, 18);
			this.showCrossToggle.TabIndex = 0;
			this.showCrossToggle.TabStopRequested = false;
			this.showCrossToggle.Text = "showCrossToggle";
			this.toolTip1.SetToolTip(this.showCrossToggle, "Show/Hide cross");
			this.showCrossToggle.PushedChanged += new BitmapButton.PushedChangedHandler(this.OnCrossChange);
			// 
			// buttonHideView
			// 
			this.buttonHideView.Style = ControlState.Separator;
			this.buttonHideView.DisabledBitmap = null;
			this.buttonHideView.FocusedMouseOverBitmap = null;
			this.buttonHideView.FocusedBitmap = null;
			this.buttonHideView.FocusedPushedBitmap = null;
			this.buttonHideView.MouseOverBitmap = null;
			this.buttonHideView.Pushed = false;
			this.buttonHideView.Location = new System.Drawing.Point(51, 28);
			this.buttonHideView.Name = "buttonHideView";
			this.buttonHideView.NormalBitmap = null;
			this.buttonHideView.PushedBitmap = null;
			this.buttonHideView.Size = new System.Drawing.Size(8, 18);
			this.buttonHideView.TabIndex = 0;
			this.buttonHideView.TabStopRequested = false;
			this.buttonHideView.Text = "buttonHideView";
			// 
			// buttonGrabPreview
			// 
			this.buttonGrabPreview.Style = ControlState.Default;
			this.buttonGrabPreview.DisabledBitmap = null;
			this.buttonGrabPreview.FocusedMouseOverBitmap = null;
			this.buttonGrabPreview.FocusedBitmap = null;
			this.buttonGrabPreview.FocusedPushedBitmap = null;
			this.buttonGrabPreview.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGrabPreview.Hover")));
			this.buttonGrabPreview.Pushed = false;
			this.buttonGrabPreview.Location = new System.Drawing.Point(60, 28);
			this.buttonGrabPreview.Name = "buttonGrabPreview";
			this.buttonGrabPreview.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGrabPreview.Normal")));
			this.buttonGrabPreview.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGrabPreview.Pushed")));
			this.buttonGrabPreview.Size = new System.Drawing.Size(22, 18);
			this.buttonGrabPreview.TabIndex = 0;
			this.buttonGrabPreview.TabStopRequested = false;
			this.buttonGrabPreview.Text = "buttonGrabPreview";
			this.toolTip1.SetToolTip(this.buttonGrabPreview, "Copy visible zoomer area to clipboard");
			this.buttonGrabPreview.Click += new System.EventHandler(this.OnButtonGrabPreview);
			// 
			// buttonExpandView
			// 
			this.buttonExpandView.Style = ControlState.Default;
			this.buttonExpandView.DisabledBitmap = null;
			this.buttonExpandView.FocusedMouseOverBitmap = null;
			this.buttonExpandView.FocusedBitmap = null;
			this.buttonExpandView.FocusedPushedBitmap = null;
			this.buttonExpandView.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExpandView.Hover")));
			this.buttonExpandView.Pushed = false;
			this.buttonExpandView.Location = new System.Drawing.Point(82, 28);
			this.buttonExpandView.Name = "buttonExpandView";
			this.buttonExpandView.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExpandView.Normal")));
			this.buttonExpandView.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonExpandView.Pushed")));
			this.buttonExpandView.Size = new System.Drawing.Size(22, 18);
			this.buttonExpandView.TabIndex = 0;
			this.buttonExpandView.TabStopRequested = false;
			this.buttonExpandView.Text = "buttonExpandView";
			this.toolTip1.SetToolTip(this.buttonExpandView, "Copy visible zoomer area to clipboard as is");
			this.buttonExpandView.Click += new System.EventHandler(this.OnButtonStopGrab);
			// 
			// buttonGlass
			// 
			this.buttonGlass.Style = ControlState.Default;
			this.buttonGlass.DisabledBitmap = null;
			this.buttonGlass.FocusedMouseOverBitmap = null;
			this.buttonGlass.FocusedBitmap = null;
			this.buttonGlass.FocusedPushedBitmap = null;
			this.buttonGlass.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGlass.Hover")));
			this.buttonGlass.Pushed = false;
			this.buttonGlass.Location = new System.Drawing.Point(104, 28);
			this.buttonGlass.Name = "buttonGlass";
			this.buttonGlass.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGlass.Normal")));
			this.buttonGlass.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonGlass.Pushed")));
			this.buttonGlass.Size = new System.Drawing.Size(22, 18);
			this.buttonGlass.TabIndex = 0;
			this.buttonGlass.TabStopRequested = false;
			this.buttonGlass.Text = "buttonGlass";
			this.toolTip1.SetToolTip(this.buttonGlass, "Glass");
			this.buttonGlass.Click += new System.EventHandler(this.OnButtonGlass);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Style = ControlState.Default;
			this.buttonHelp.DisabledBitmap = null;
			this.buttonHelp.FocusedMouseOverBitmap = null;
			this.buttonHelp.FocusedBitmap = null;
			this.buttonHelp.FocusedPushedBitmap = null;
			this.buttonHelp.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonHelp.Hover")));
			this.buttonHelp.Pushed = false;
			this.buttonHelp.Location = new System.Drawing.Point(126, 28);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonHelp.Normal")));
			this.buttonHelp.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonHelp.Pushed")));
			this.buttonHelp.Size = new System.Drawing.Size(22, 18);
			this.buttonHelp.TabIndex = 0;
			this.buttonHelp.TabStopRequested = false;
			this.buttonHelp.Text = "buttonHelp";
			this.toolTip1.SetToolTip(this.buttonHelp, "Help");
			this.buttonHelp.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// buttonResizeView
			// 
			this.buttonResizeView.Style = ControlState.Default;
			this.buttonResizeView.DisabledBitmap = null;
			this.buttonResizeView.FocusedMouseOverBitmap = null;
			this.buttonResizeView.FocusedBitmap = null;
			this.buttonResizeView.FocusedPushedBitmap = null;
			this.buttonResizeView.MouseOverBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonResizeView.Hover")));
			this.buttonResizeView.Pushed = false;
			this.buttonResizeView.Location = new System.Drawing.Point(212, 28);
			this.buttonResizeView.Name = "buttonResizeView";
			this.buttonResizeView.NormalBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonResizeView.Normal")));
			this.buttonResizeView.PushedBitmap = ((System.Drawing.Bitmap)(resources.GetObject("buttonResizeView.Pushed")));
			this.buttonResizeView.Size = new System.Drawing.Size(22, 18);
			this.buttonResizeView.TabIndex = 0;
			this.buttonResizeView.TabStopRequested = false;
			this.buttonResizeView.Text = "buttonResizeView";
			this.toolTip1.SetToolTip(this.buttonResizeView, "Select zooming center");
			this.buttonResizeView.Click += new System.EventHandler(this.OnButtonResize);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "Help.chm";
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// ZooomerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(242, 285);
			this.ControlBox = false;
			this.Controls.Add(this.zoombox1);
			this.Controls.Add(this.captionBar1);
			this.Controls.Add(this.grabEnabledToggle);
			this.Controls.Add(this.showCrossToggle);
			this.Controls.Add(this.buttonHideView);
			this.Controls.Add(this.buttonGrabPreview);
			this.Controls.Add(this.buttonExpandView);
			this.Controls.Add(this.buttonGlass);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonResizeView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.helpProvider1.SetHelpKeyword(this, "Zooomer");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(160, 160);
			this.Name = "FormZooomer";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Zooomer";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.captionBar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
