/*
 * Shows a lens preview window with a hand-drawn border that can be dragged to resize it, toolbar
 * toggles for live grabbing, crosshair and topmost, and a manual screen capture. TryCapture stops
 * live grabbing and hides the preview through PreviewVisibilityChanged. It then runs a screen
 * picker and, on OK, replaces both the lens source and capturedImage, the image the lens goes back
 * to whenever grabbing is switched off. OnMouseMove, OnMouseDown and OnMouseUp share bSizing and
 * pointSizable: moving near an edge sets a sizing cursor, a press starts sizing, further moves
 * resize, and the release ends it. FormZooomerSettings reads lens and window state from a form and
 * writes it back with ApplyTo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ScreenDiscoverer.Utils;
using ScreenDiscoverer.ColorPicker;
using BrataRex;
using System.Drawing.Imaging;


namespace ScreenDiscoverer.Zooomer
{
	public partial class ZooomerForm : System.Windows.Forms.Form
	{

        /// <summary>
        /// Raised by OnActivePreview with that handler's sender, not with the form.
        /// </summary>
        public delegate void CaptureHandler(object source);
        public event CaptureHandler Captured;

        /// <summary>
        /// Receives the form and the new grab state; TryCapture raises it with false before it
        /// starts a capture.
        /// </summary>
        public delegate void ActiveChangedHandler(object source, bool bActive);
        public event ActiveChangedHandler ActiveChanged;

        /// <summary>
        /// TryCapture raises this with (false, false) before the picker opens and with (true,
        /// false) after it closes, whatever the picker result.
        /// </summary>
        public delegate void VisibilityChangedHandler(object sender, bool bShow, bool bHidePreview);
        public event VisibilityChangedHandler PreviewVisibilityChanged;

        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;
        private LensControl zoombox1;
        private CaptionBar captionBar1;

        private BitmapButton buttonExit;
        public BitmapButton grabEnabledToggle;
        private BitmapButton buttonExpandView;
        private BitmapButton buttonResizeView;
        public BitmapButton TopMostCheck;
        private BitmapButton buttonHideView;
        private BitmapButton buttonGrabPreview;
        private BitmapButton buttonHelp;
        public BitmapButton showCrossToggle;
        private BitmapButton buttonTimer;
        /// <summary>
        /// Last image confirmed in the picker; the lens shows it whenever grabbing is off, and only
        /// TryCapture disposes and replaces it.
        /// </summary>
        private System.Drawing.Bitmap capturedImage;
        /// <summary>
        /// True from a left press on a sizing cursor until the next mouse up; while true,
        /// OnMouseMove resizes the form instead of choosing a cursor.
        /// </summary>
        private bool bSizing = false;
        /// <summary>
        /// Example: a 300x200 form pressed at (297, 198) stores (3, 2).
        /// </summary>
        private System.Drawing.Point pointSizable;
        private BitmapButton buttonGlass;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private bool previewVisible;

        private System.Windows.Forms.ToolTip toolTip1;
        public ZooomerForm()
		{
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is freed only on an explicit dispose, not on the finalizer
			// path.
			if( disposing && components != null )
			{
                components.Dispose();
            
			}
			base.Dispose( disposing );
		}

        private void OnActivePreview(object sender, EventArgs e)
        {
            if (Captured != null)
                Captured(sender);
        }

        private void OnButtonExit(object sender, EventArgs e)
        {
            base.Close();
        }

        private void OnTopMost(object sender, EventArgs e)
        {
            this.TopMost = TopMostCheck.Pushed;
        }

        private void OnButtonResize(object sender, EventArgs e)
        {
            // This button starts a new capture rather than resizing anything; the returned flag is
            // ignored.
            TryCapture();
        }

        /// <summary>
        /// Listeners receive the toggle state, and the mode below follows the same value, pushed.
        /// </summary>
        private void OnActiveView(object sender, bool pushed)
        {
            if (ActiveChanged != null)
            {
                ActiveChanged(this, grabEnabledToggle.Pushed);
            }
            // With grabbing off, the lens goes back to the last capture in manual mode; with it
            // on, the source is cleared and timer mode supplies the frames.
            if (!pushed)
            {
                zoombox1.SourceImage = capturedImage;
                zoombox1.GrabMode = GrabModes.gmManual;
            }
            else
            {
                zoombox1.SourceImage = null;
                zoombox1.GrabMode = GrabModes.gmTimer;

            }
        }

        

        private void OnCrossChange(object sender, bool pushed)
        {
            zoombox1.ShowZoomerCross = pushed;
        }

        private void OnButtonGrabPreview(object sender, EventArgs e)
        {
            CopyZoomerFrame();
        }

        /// <summary>
        /// Copies the lens image, while OnButtonGrabPreview copies its frame; both pass false to
        /// the lens.
        /// </summary>
        private void OnButtonStopGrab(object sender, EventArgs e)
        {
            CopyZoomerImage();
        }

        private void OnZoombox1Resize(object sender, EventArgs e)
        {
            Invalidate();
            // Keeps the button 30 px from the right edge at y 28 and the lens 10 px narrower and
            // 53 px shorter than the client area; a 400x300 client area gives a 390x247 lens and
            // the button at x 370.
            this.buttonResizeView.Location = new System.Drawing.Point(this.ClientRectangle.Width - 30, 28);
            this.zoombox1.Size = new System.Drawing.Size(this.ClientRectangle.Width - 10, this.ClientRectangle.Height - 53);
        }

        private void OnButtonGlass(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(0xD4, 0xD0, 0xC8);
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen dpen = new Pen(Color.FromArgb(109, 107, 104));
            Point r = zoombox1.Location;
            // DrawRectangle covers width + 1 pixels, so starting at X - 1 with width + 1 puts the
            // line on the pixel just outside each lens edge.
            g.DrawRectangle(dpen, r.X - 1, r.Y - 1, zoombox1.Size.Width + 1, zoombox1.Size.Height + 1);


            Pen darkPen = new Pen(Color.FromArgb(32, 35, 52));
            // A dark line on the outermost pixel and a light line one pixel inside it make up the
            // window border.
            e.Graphics.DrawRectangle(darkPen, 0, 0, Width - 1, Height - 1);

            Pen lp = new Pen(Color.FromArgb(200, 205, 212));
            e.Graphics.DrawRectangle(lp, 1, 1, Width - 3, Height - 3);
        }

        private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point ms = Control.MousePosition;
            Point formLoc = this.Location;

            // Pointer position relative to the form's top-left corner, the same origin as Width
            // and Height in the edge checks below.
            Point p = new Point(ms.X - formLoc.X, ms.Y - formLoc.Y);

            Size current = new Size();

            if (bSizing)
            {
                ms = Control.MousePosition;
                // New size is the pointer offset plus the stored distance to the corner, so the
                // corner keeps its distance from the pointer; with pointSizable (3, 2) and the
                // pointer at x 350, the width becomes 353.
                current.Width = (ms.X - this.Location.X) + pointSizable.X;
                current.Height = (ms.Y - this.Location.Y) + pointSizable.Y;
                // The cursor set before the press decides which dimensions may change.
                if (this.Cursor == Cursors.SizeNWSE)
                    this.Size = current;
                else if (this.Cursor == Cursors.SizeWE)
                    this.Size = new Size(current.Width, this.Size.Height);
                else if (this.Cursor == Cursors.SizeNS)
                    this.Size = new Size(this.Size.Width, current.Height);
                
                return;
            }
            // The 5 px corner zone is tested first, so it wins over the single-edge checks.
            if (p.X > this.Width - 5 && p.Y > this.Height - 5)
            {
                this.Cursor = Cursors.SizeNWSE;
                return;
            }

            if (p.X > this.Width - 5)
            {
                this.Cursor = Cursors.SizeWE;
                return;
            }
            if (p.Y > this.Height - 5)
            {
                this.Cursor = Cursors.SizeNS;
                return;
            }
            // The cursor is assigned only when it differs from Default, so ordinary moves inside
            // the form do not reassign it.
            if (this.Cursor != Cursors.Default)
                this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A press where OnMouseMove has set a sizing cursor starts the border resize; pointSizable
        /// keeps the press's distance from the bottom-right corner.
        /// </summary>
        private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.Cursor != Cursors.Default)
            {
                pointSizable = new Point(this.Width - e.X, this.Height - e.Y);
                bSizing = true;
            }
        }

        private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any button release ends sizing, even one that never started it.
            bSizing = false;
        }

        public bool TryCapture()
        {
            bool bCaptured = false;
            // Live grabbing is turned off first: listeners get false, the lens switches to manual
            // mode and the toggle is released.
            if (grabEnabledToggle.Pushed)
            {
                if (ActiveChanged != null)
                    ActiveChanged(this, false);
                zoombox1.GrabMode = GrabModes.gmManual;
                grabEnabledToggle.Pushed = false;
            }
            if (PreviewVisibilityChanged != null)
                PreviewVisibilityChanged(this, false, false);

            CaptureHelper.PrepareScreen();
            ScreenPickerDialog picker = new ScreenPickerDialog();
            picker.OptionKind = ColorPickerOptionKind.Secondary;
            // The picked area gets the same size as the lens image.
            picker.SelectionSize = zoombox1.ImageSize;
            if (picker.ShowDialog() == DialogResult.OK)
            {
                // Only runs when the picker is confirmed; on cancel the current image and
                // capturedImage stay as they were.
                if (zoombox1.SourceImage != null)
                    zoombox1.SourceImage.Dispose();
                if (capturedImage != null)
                    capturedImage.Dispose();
                zoombox1.SourceImage = picker.GetCapturedImage();
                capturedImage = picker.GetCapturedImage();
                // The lens is centred on the centre of the picker's selection.
                zoombox1.SetZoomerCenter(picker.GetSelectionCenter());
                bCaptured = true;
            }
            // Reached on both OK and cancel, so the picker is always disposed.
            picker.Dispose();

            // The preview is shown again whether or not a capture was made.
            if (PreviewVisibilityChanged != null)
                PreviewVisibilityChanged(this, true, false);
            return bCaptured;
        }
        
        public void CopyZoomerImage()
        {
            zoombox1.CopyZoomerImage(false);
        }

        public void CopyZoomerFrame()
        {
            zoombox1.CopyZoomerFrame(false);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // Raises HelpRequested at point (0, 0) instead of at the mouse position.
            OnHelpRequested(new HelpEventArgs(new Point(0, 0)));
        }

        /// <summary>
        /// Only stores the flag; this file reads it just for the settings snapshot.
        /// </summary>
        public bool PreviewVisible
        {
            get { return previewVisible; }
            set { previewVisible = value; }
        }
        public bool ShowCross
        {
            get { return showCrossToggle.Pushed; }
            set { showCrossToggle.Pushed = value; }
        }

        /// <summary>
        /// Reads the toggle state directly, so it matches what the toolbar shows.
        /// </summary>
        public bool GrabEnabled
        {
            get { return grabEnabledToggle.Pushed; }

            // Keeps the toggle, the source image and the grab mode consistent; when the value
            // changes, setting the toggle raises PushedChanged, so OnActiveView runs and raises
            // ActiveChanged.
            set
            {
                grabEnabledToggle.Pushed = value;
                if (value == true)
                {
                    zoombox1.SourceImage = null;
                    zoombox1.GrabMode = GrabModes.gmTimer;
                }
                else
                {
                    zoombox1.SourceImage = capturedImage;
                    zoombox1.GrabMode = GrabModes.gmManual;
                }
            }
        }

        public LensControl PreviewControl
        {
            get { return zoombox1; }
        }
    }

    /// <summary>
    /// Plain public fields with an empty constructor, so an instance can be created and then filled
    /// field by field.
    /// </summary>
    public class FormZooomerSettings
    {
        public bool ShowCross;
        public GrabModes GrabMode;
        public double ZoomingRate;
        public Point Location;
        public Size Size;
        public bool Visible;
        public bool TopMost;
        public RulerPositionTypes RulersPositionType;
        public UnitTypes RulersUnitsType;

        public FormZooomerSettings()
        {
        }

        /// <summary>
        /// Takes a snapshot of what ApplyTo writes back.
        /// </summary>
        public FormZooomerSettings(ZooomerForm zv)
        {
            ShowCross = zv.PreviewControl.ShowZoomerCross;
            GrabMode = zv.PreviewControl.GrabMode;
            ZoomingRate = zv.PreviewControl.DefaultZoomRate;
            RulersUnitsType = zv.PreviewControl.RulerUnitType;
            RulersPositionType = zv.PreviewControl.RulerPosition;
            Location = zv.Location;
            Size = zv.Size;
            Visible = zv.PreviewVisible;
            TopMost = zv.TopMost;
        }

        /// <summary>
        /// Restores the lens settings first, then the window position, size and flags.
        /// </summary>
        public void ApplyTo(ZooomerForm zv)
        {
            zv.PreviewControl.ShowZoomerCross = ShowCross;
            zv.PreviewControl.GrabMode = GrabMode;
            zv.PreviewControl.DefaultZoomRate = ZoomingRate;
            zv.PreviewControl.RulerUnitType = RulersUnitsType;
            zv.PreviewControl.RulerPosition = RulersPositionType;
            zv.Location = Location;
            zv.Size = Size;
            zv.PreviewVisible = Visible;
            zv.TopMost = TopMost;
            // The toolbar toggles are set last so the buttons match the restored values; the grab
            // toggle is pushed only for timer mode and is never released here.
            zv.showCrossToggle.Pushed = ShowCross;
            zv.TopMostCheck.Pushed = TopMost;
            if (GrabMode == GrabModes.gmTimer)
                zv.grabEnabledToggle.Pushed = true;
        }


    }

}
