/*
 * A Windows Forms window that shows a preview control inside a scrolling view, using horizontal
 * and vertical scroll bars placed by hand. On each resize it decides which bars are needed,
 * positions them, sets their ranges, sizes the preview to the area that is left and repaints it.
 * Moving a bar pushes the bar values into the preview's ImageOffset. During a resize that push
 * skips repainting, because the resize handler repaints once at its end.
 */
namespace ScreenDiscoverer.Capturer.Preview
{
    public class PreviewForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.HScrollBar hsb;
        private System.Windows.Forms.VScrollBar vsb;
        private PreviewControlBase preview_control;
        private System.Drawing.Size canvas_size;
        private bool hsb_visible;
        private bool vsb_visible;
        /// <summary>
        /// Re-entry guards for the mutual calls between RecalcHSB and RecalcVSB, which would
        /// otherwise recurse forever.
        /// </summary>
        private bool recalcing_hsb;
        private bool recalcing_vsb;
        private System.Windows.Forms.HelpProvider help;
        /// <summary>
        /// True only while OnFormSizeChanged runs, so that value changes made by RecalcBarRange do
        /// not trigger extra repaints.
        /// </summary>
        private bool in_window_update;

        public PreviewForm(PreviewControlBase preview)
        {
            this.preview_control = preview;
            // Read once here; nothing else in this class updates the canvas size.
            this.canvas_size = preview.ImageSize;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.hsb = new System.Windows.Forms.HScrollBar();
            this.vsb = new System.Windows.Forms.VScrollBar();
            this.help = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            this.hsb.Name = "hsb";
            this.hsb.Visible = false;
            this.hsb.ValueChanged += new System.EventHandler(this.HVScroll);
            this.vsb.Name = "vsb";
            this.vsb.Visible = false;
            this.vsb.ValueChanged += new System.EventHandler(this.HVScroll);
            this.preview_control.Location = new System.Drawing.Point(0, 0);
            this.preview_control.Name = "preview_control";
            this.help.HelpNamespace = "help.chm";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.hsb);
            this.Controls.Add(this.vsb);
            this.Controls.Add(this.preview_control);
            this.Name = "PreviewForm";
            this.SizeChanged += new System.EventHandler(this.OnFormSizeChanged);
            this.ResumeLayout(false);
            this.OnFormSizeChanged(this, System.EventArgs.Empty);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        private void RecalcBars()
        {
            // Visibility must be settled before RecalcBarRange, because ClientPSize shrinks by
            // each visible bar.
            this.RecalcHSB();
            this.RecalcVSB();
            this.RecalcBarRange();
        }

        private void OnFormSizeChanged(object sender, System.EventArgs e)
        {
            this.in_window_update = true;
            this.RecalcBars();
            this.preview_control.Size = this.ClientPSize;
            this.preview_control.Invalidate();
            this.preview_control.Update();
            this.in_window_update = false;
        }

        private void RecalcHSB()
        {
            if (this.recalcing_hsb)
            {
                return;
            }
            this.recalcing_hsb = true;
            // One bar can make the other necessary. With a 400x300 client area and a 500x290
            // canvas, the horizontal bar appears and leaves 284 pixels of height, which is less
            // than 290. The changed visibility then triggers RecalcVSB, which adds the vertical
            // bar.
            if (this.canvas_size.Width > this.ClientPSize.Width)
            {
                this.hsb_visible = true;
            }
            else
            {
                this.hsb_visible = false;
            }
            if (this.hsb_visible != this.hsb.Visible)
            {
                this.RecalcVSB();
            }
            this.hsb.Visible = this.hsb_visible;
            this.recalcing_hsb = false;
        }

        private void RecalcVSB()
        {
            if (this.recalcing_vsb)
            {
                return;
            }
            this.recalcing_vsb = true;
            if (this.canvas_size.Height > this.ClientPSize.Height)
            {
                this.vsb_visible = true;
            }
            else
            {
                this.vsb_visible = false;
            }
            if (this.vsb_visible != this.vsb.Visible)
            {
                this.RecalcHSB();
            }
            this.vsb.Visible = this.vsb_visible;
            this.recalcing_vsb = false;
        }

        private void RecalcBarRange()
        {
            // 0x10 is the bar thickness of 16 pixels. Bars sit on the full client edges but span
            // only the reduced area, so they do not overlap in the corner.
            this.hsb.Location = new System.Drawing.Point(0, base.ClientSize.Height - 0x10);
            this.hsb.Size = new System.Drawing.Size(this.ClientPSize.Width, 0x10);
            this.vsb.Location = new System.Drawing.Point(base.ClientSize.Width - 0x10, 0);
            this.vsb.Size = new System.Drawing.Size(0x10, this.ClientPSize.Height);
            if (this.hsb_visible)
            {
                this.hsb.Minimum = 0;
                this.hsb.Maximum = this.canvas_size.Width;
                this.hsb.LargeChange = this.ClientPSize.Width;
                this.hsb.SmallChange = 10;
                // Keeps the view from running past the canvas after it grows. With a canvas of
                // 1000, a view of 500 and a value of 800, the value becomes 500.
                if (this.hsb.Value > (this.canvas_size.Width - this.ClientPSize.Width))
                {
                    this.hsb.Value = this.canvas_size.Width - this.ClientPSize.Width;
                }
            }
            else
            {
                // A hidden bar resets its offset to 0, so content that now fits is shown from its
                // origin.
                this.hsb.Value = 0;
            }
            if (this.vsb_visible)
            {
                this.vsb.Minimum = 0;
                this.vsb.Maximum = this.canvas_size.Height;
                this.vsb.LargeChange = this.ClientPSize.Height;
                this.vsb.SmallChange = 10;
                if (this.vsb.Value > (this.canvas_size.Height - this.ClientPSize.Height))
                {
                    this.vsb.Value = this.canvas_size.Height - this.ClientPSize.Height;
                }
            }
            else
            {
                this.vsb.Value = 0;
            }
        }

        private void HVScroll(object sender, System.EventArgs e)
        {
            // The bar values give the top-left canvas pixel shown in the view.
            this.preview_control.ImageOffset = this.ScrollPos;
            if (!this.in_window_update)
            {
                this.preview_control.Invalidate();
                this.preview_control.Update();
            }
        }

        private System.Drawing.Size ClientPSize
        {
            get
            {
                // The client area minus 16 pixels for each visible bar. At 400x300 with both bars
                // visible, this gives 384x284.
                return new System.Drawing.Size(base.ClientSize.Width - (this.vsb_visible ? 0x10 : 0), base.ClientSize.Height - (this.hsb_visible ? 0x10 : 0));
            }
        }

        private System.Drawing.Point ScrollPos
        {
            get
            {
                return new System.Drawing.Point(this.hsb.Value, this.vsb.Value);
            }
        }
    }
}
