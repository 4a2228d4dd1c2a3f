/*
 * Shows a magnified view of the desktop, or of the bitmap given as SourceImage, centred on a
 * chosen point. Setting the position, source or zoom stores the value, and UpdateCaptureArea works
 * out windowSize and screenPosition. CaptureAndPaint then takes a stretched capture with
 * ScreenShot and a 1:1 one with ScreenShot2, both through raw GDI calls, and draws the stretched
 * one through CreateGraphics. PaintCached redraws the stored capture without grabbing again. A
 * tint over the control's own reflection and a crosshair on the centre cell can be layered on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex
{
    /// <summary>
    /// A control that shows a zoomed view of the desktop, or of a source image,
    ///  depending on the properties.
    /// </summary>
    internal partial class ZoomerControl : System.Windows.Forms.Control
    {
        #region Private Member Variables.

        /// <summary>
        /// GDI raster operation that copies source pixels to the destination unchanged; passed to
        /// both BitBlt and StretchBlt.
        /// </summary>
        private const int SRCCOPY = 13369376;

        /// <summary>
        /// Magnification: the constructor sets 2, and ZoomLevel accepts only 0.5 or whole numbers
        /// from 1 up.
        /// </summary>
        private double	zoomFactor;
        private Point	desktopPosition			= new Point();
        /// <summary>
        /// Top-left corner of the captured area, derived from desktopPosition by UpdateCaptureArea;
        /// the offset getters return this point.
        /// </summary>
        private Point	screenPosition			= new Point();
        private Size	windowSize				= new Size();
        private bool	overlayEnabled			= false;
        private bool	gridActive				= false;
        private Color	gridColor;
        /// <summary>
        /// When this is non-null, captures read from this bitmap instead of the screen, and the
        /// tint overlay is skipped.
        /// </summary>
        private System.Drawing.Bitmap baseImage;
        private System.Drawing.Bitmap image;
        private Bitmap normalImage;
        /// <summary>
        /// OnPaint uses this to choose between capturing again at screenPosition and reusing the
        /// stored image.
        /// </summary>
        public bool IsZoomed;
        /// <summary>
        /// This turns on after the first OnPaint; the tint overlay is drawn only once it is set.
        /// </summary>
        public bool RedrawRequested;
        public Color ZoomTint;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        public ZoomerControl()
        {
            // Set before InitializeComponent because setting Size there raises OnSizeChanged,
            // which divides by the zoom factor and captures.
            zoomFactor = 2;
            InitializeComponent();
        }

        #region Protected/Overridden Members.

        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The capture methods draw through CreateGraphics, not e.Graphics. RedrawRequested is set
        /// afterwards, so the first paint never carries the tint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (IsZoomed)
            {
                CaptureAndPaint();
            }
            else
            {
                PaintCached();
            }
            RedrawRequested = true;
            base.OnPaint(e);
        }

        /// <summary>
        /// Captures the area at the given point, stretched by the zoom factor.
        /// </summary>
        /// <param name="topLeft">The top left corner of the captured area.</param>
        private Bitmap ScreenShot(Point topLeft)
        {
            // Source DC, then memory DC and compatible bitmap, then the blit, the optional tint
            // and the wrap into a Bitmap; GDI objects are released in reverse order.
            IntPtr desktopHandle = IntPtr.Zero;
            IntPtr compatibleHandle = IntPtr.Zero;
            IntPtr screenShotInMemory = IntPtr.Zero;
            IntPtr screenShotOld = IntPtr.Zero;
            IntPtr sourceBitmapHandle = IntPtr.Zero;
            IntPtr desktopOld = IntPtr.Zero;
            Graphics gDraw = null;

            // Pads each side past the control by up to zoomFactor pixels so the stretch covers
            // whole source pixels. At zoom 2, Width 150 gives 150 + (2 - 0) = 152 and Width 151
            // gives 151 + (2 - 1) = 152.
            Rectangle captureRectangle = new Rectangle(
                0,
                0,
                Width + (int)(zoomFactor - Width % zoomFactor),
                Height + (int)(zoomFactor - Height % zoomFactor));

            // GetHbitmap gives a GDI handle for the source image, which is selected into the
            // Graphics' HDC so the blits can read it. It is swapped out and deleted during
            // cleanup.
            if (baseImage != null)
            {
                gDraw = Graphics.FromImage(baseImage);
                desktopHandle = gDraw.GetHdc();
                sourceBitmapHandle = baseImage.GetHbitmap();
                desktopOld = GdiNativeMethods.SelectObject(desktopHandle, sourceBitmapHandle);
            }
            else
            {
                desktopHandle = UserNativeMethods.GetDC(IntPtr.Zero);
            }

            // The memory DC and its bitmap are made compatible with the source DC so blits between
            // them need no format change.
            compatibleHandle = GdiNativeMethods.CreateCompatibleDC(desktopHandle);
            screenShotInMemory = GdiNativeMethods.CreateCompatibleBitmap(desktopHandle, captureRectangle.Width, captureRectangle.Height);
            screenShotOld = GdiNativeMethods.SelectObject(compatibleHandle, screenShotInMemory);

            // Reads capture size / zoomFactor source pixels from topLeft and stretches them to the
            // full size. A 152 by 152 capture at zoom 2 reads 76 by 76 pixels and draws each one
            // as a 2 by 2 block.
            if ( zoomFactor != 1 )
            {
                GdiNativeMethods.StretchBlt(
                    compatibleHandle,
                    0,
                    0,
                    captureRectangle.Width,
                    captureRectangle.Height,
                    desktopHandle,
                    topLeft.X,
                    topLeft.Y,
                    (int)(captureRectangle.Width / zoomFactor),
                    (int)(captureRectangle.Height / zoomFactor),
                    SRCCOPY);
            }
            else
            {
                GdiNativeMethods.BitBlt(compatibleHandle, 0, 0, windowSize.Width, windowSize.Height, desktopHandle, topLeft.X, topLeft.Y, SRCCOPY);
            }

            // Tints the part of a live capture that shows this control itself.
            if (overlayEnabled && Visible && RedrawRequested && baseImage == null)
            {
                Rectangle screenRectangle = RectangleToScreen(DisplayRectangle);
                Rectangle sourceRectangle = new Rectangle(
                    topLeft.X,
                    topLeft.Y,
                    (int)(captureRectangle.Width / zoomFactor),
                    (int)(captureRectangle.Height / zoomFactor));

                if (screenRectangle.IntersectsWith(sourceRectangle))
                {
                    // The control's offset from the source corner is scaled by zoom, then the
                    // control's screen origin is added, which RectangleToClient takes off again.
                    // With the control at screen x 100, topLeft x 80 and zoom 2: 100 + 20 * 2 =
                    // 140, and 40 after conversion.
                    Rectangle destRectangle = new Rectangle(
                        (int)(screenRectangle.Left + (screenRectangle.Left - sourceRectangle.Left) * zoomFactor),
                        (int)(screenRectangle.Top + (screenRectangle.Top - sourceRectangle.Top) * zoomFactor),
                        (int)(screenRectangle.Width * zoomFactor),
                        (int)(screenRectangle.Height * zoomFactor));

                    using (Graphics graphics = Graphics.FromHdc(compatibleHandle))
                    {
                        using (SolidBrush brush = new SolidBrush(ZoomTint))
                        {
                            graphics.FillRectangle(brush, RectangleToClient(destRectangle));
                        }
                    }
                }
            }

            // Selecting the old bitmap back takes the capture out of the memory DC and returns its
            // handle for FromHbitmap.
            screenShotInMemory = GdiNativeMethods.SelectObject(compatibleHandle, screenShotOld);
            Bitmap bitmap = System.Drawing.Image.FromHbitmap(screenShotInMemory);

            // Cleanup mirrors how the source DC was obtained: either the screen DC is released, or
            // the GetHbitmap handle is swapped out and deleted before the HDC returns to its
            // Graphics.
            if (baseImage == null)
            {
                UserNativeMethods.ReleaseDC(IntPtr.Zero, desktopHandle);
            }
            else
            {
                sourceBitmapHandle = GdiNativeMethods.SelectObject(desktopHandle, desktopOld);
                GdiNativeMethods.DeleteObject(sourceBitmapHandle);
                gDraw.ReleaseHdc(desktopHandle);
                gDraw.Dispose();
            }

            GdiNativeMethods.DeleteDC(compatibleHandle);
            GdiNativeMethods.DeleteObject(screenShotInMemory);

            return bitmap;
        }

        /// <summary>
        /// Repeats ScreenShot without stretching: it copies windowSize pixels from topLeft, the
        /// same area ScreenShot magnifies, with the tint in unscaled coordinates.
        /// </summary>
        private Bitmap ScreenShot2(Point topLeft)
        {
            IntPtr desktopHandle = IntPtr.Zero;
            IntPtr compatibleHandle = IntPtr.Zero;
            IntPtr screenShotInMemory = IntPtr.Zero;
            IntPtr screenShotOld = IntPtr.Zero;
            IntPtr originalHandle = IntPtr.Zero;
            IntPtr desktopOld = IntPtr.Zero;
            Rectangle destinationRect;
            Graphics gDraw = null;

            Rectangle captureRect = new Rectangle(0, 0, windowSize.Width, windowSize.Height);

            if (baseImage != null)
            {
                gDraw = Graphics.FromImage(baseImage);
                desktopHandle = gDraw.GetHdc();
                originalHandle = baseImage.GetHbitmap();
                desktopOld = GdiNativeMethods.SelectObject(desktopHandle, originalHandle);
            }
            else
            {
                desktopHandle = UserNativeMethods.GetDC(IntPtr.Zero);
            }

            compatibleHandle = GdiNativeMethods.CreateCompatibleDC(desktopHandle);
            screenShotInMemory = GdiNativeMethods.CreateCompatibleBitmap(desktopHandle, captureRect.Width, captureRect.Height);
            screenShotOld = GdiNativeMethods.SelectObject(compatibleHandle, screenShotInMemory);

            GdiNativeMethods.BitBlt(compatibleHandle, 0, 0, windowSize.Width, windowSize.Height, desktopHandle, topLeft.X, topLeft.Y, SRCCOPY);

            if (overlayEnabled && Visible && RedrawRequested && baseImage == null)
            {
                Rectangle screenRect = RectangleToScreen(DisplayRectangle);
                Rectangle sourceRect = new Rectangle(topLeft.X, topLeft.Y, captureRect.Width, captureRect.Height);

                if (screenRect.IntersectsWith(sourceRect))
                {
                    destinationRect = new Rectangle(
                        screenRect.Left + screenRect.Left - sourceRect.Left,
                        screenRect.Top + screenRect.Top - sourceRect.Top,
                        screenRect.Width,
                        screenRect.Height);

                    using (Graphics graphics = Graphics.FromHdc(compatibleHandle))
                    {
                        using (SolidBrush brush = new SolidBrush(ZoomTint))
                        {
                            graphics.FillRectangle(brush, RectangleToClient(destinationRect));
                        }
                    }
                }
            }

            screenShotInMemory = GdiNativeMethods.SelectObject(compatibleHandle, screenShotOld);
            Bitmap bitmap = System.Drawing.Image.FromHbitmap(screenShotInMemory);

            if (baseImage == null)
            {
                UserNativeMethods.ReleaseDC(IntPtr.Zero, desktopHandle);
            }
            else
            {
                originalHandle = GdiNativeMethods.SelectObject(desktopHandle, desktopOld);
                GdiNativeMethods.DeleteObject(originalHandle);
                gDraw.ReleaseHdc(desktopHandle);
                gDraw.Dispose();
            }

            GdiNativeMethods.DeleteDC(compatibleHandle);
            GdiNativeMethods.DeleteObject(screenShotInMemory);

            return bitmap;
        }

        /// <summary>
        /// Draws a crosshair one zoomed pixel thick along the row and column of the cell under
        /// desktopPosition. It is made of four bars that stop short of that cell, so the cell
        /// itself stays visible.
        /// </summary>
        private void DrawMouseGraphic(Graphics gDraw)
        {
            using (SolidBrush brush = new SolidBrush(gridColor))
            {
                // For a 150 by 150 control at zoom 2, windowSize is 75 by 75. desktopPosition
                // (500, 300) gives screenPosition (463, 263) and cell (37, 37), so the bars leave
                // a gap at pixels 74 to 75.
                Point cell = new Point(
                    desktopPosition.X - screenPosition.X,
                    desktopPosition.Y - screenPosition.Y);

                gDraw.FillRectangle(brush, 0, (int)(cell.Y * zoomFactor), (int)(cell.X * zoomFactor), (int)zoomFactor);
                gDraw.FillRectangle(brush, (int)((cell.X + 1) * zoomFactor), (int)(cell.Y * zoomFactor), (int)((windowSize.Width - cell.X) * zoomFactor), (int)zoomFactor);
                gDraw.FillRectangle(brush, (int)(cell.X * zoomFactor), 0, (int)zoomFactor, (int)(cell.Y * zoomFactor));
                gDraw.FillRectangle(brush, (int)(cell.X * zoomFactor), (int)((cell.Y + 1) * zoomFactor), (int)zoomFactor, (int)((windowSize.Height - cell.Y) * zoomFactor));
            }
        }

        /// <summary>
        /// Captures from (0, 0) only when nothing is stored yet; otherwise it redraws the stored
        /// image unchanged, with the crosshair on top when enabled.
        /// </summary>
        private void PaintCached()
        {
            Graphics graphics = CreateGraphics();

            if (image == null)
            {
                image = ScreenShot(new Point(0, 0));
                normalImage = ScreenShot2(new Point(0, 0));
            }

            // The capture is slightly larger than the control; drawing its top-left Width by
            // Height part at 1:1 clips the surplus.
            Rectangle rectangle = new Rectangle(0, 0, Width, Height);

            graphics.DrawImage(
                image,
                rectangle,
                0,
                0,
                rectangle.Width,
                rectangle.Height,
                GraphicsUnit.Pixel
                );

            if (gridActive)
            {
                DrawMouseGraphic( graphics );
            }

            graphics.Dispose();
        }

        /// <summary>
        /// The previous bitmaps are disposed before being replaced, so Bitmaps obtained earlier
        /// from ZoomedImage or ThumbnailImage become unusable after any recapture.
        /// </summary>
        private void CaptureAndPaint()
        {
            Graphics graphics = CreateGraphics();

            if (image != null)
            {
                image.Dispose();
            }

            image = ScreenShot(screenPosition);
            if (normalImage != null)
            {
                normalImage.Dispose();
            }
            normalImage = ScreenShot2(screenPosition);

            Rectangle rectangle = new Rectangle(0, 0, Width, Height);
            graphics.DrawImage(
                image,
                rectangle,
                0,
                0,
                rectangle.Width,
                rectangle.Height,
                GraphicsUnit.Pixel
                );

            if (gridActive)
            {
                DrawMouseGraphic(graphics);
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Overridden so that no background is painted; the control paints its whole area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent) { }

        /// <summary>
        /// Overridden to update the image when the control is sized.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged (e);
            // UpdateCaptureArea runs before the repaint so the capture uses the new size.
            UpdateCaptureArea();
            CaptureAndPaint();
        }

        #endregion
        #region Public Properties.

        /// <summary>
        /// The image to zoom into instead of the desktop.
        /// </summary>
        public Bitmap SourceImage
        {
            set
            {
                baseImage = value;
                UpdateCaptureArea();
                CaptureAndPaint();
            }

            get
            {
                return baseImage;
            }
        }

        /// <summary>
        /// The point where the zoom function lies.
        /// </summary>
        public Point ViewOffset
        {
            // The setter takes the centre point, but the getter returns the derived top-left.
            // Setting (500, 300) on a 150 by 150 control at zoom 2 reads back as (463, 263).
            set
            {
                desktopPosition = value;
                UpdateCaptureArea();
                CaptureAndPaint();
            }
            get
            {
                return screenPosition;
            }
        }

        public Point ScrollOffset
        {
            // Moves the centre like ViewOffset but does not capture; the next CaptureAndPaint uses
            // the new area.
            set
            {
                desktopPosition = value;
                UpdateCaptureArea();
            }
            get
            {
                return screenPosition;
            }
        }

        public Point CurrentOffset
        {
            get { return screenPosition; }
        }

        public Size CellSize
        {
            get { return windowSize; }
        }

        public double ZoomLevel
        {
            get { return zoomFactor; }
            set
            {
                // Invalid values are ignored and the current zoom is kept: 1.5 fails the first
                // test, while 0 and -1 pass it as whole numbers but fail the second.
                if (value != 0.5 && value != Math.Floor(value))
                {
                    return;
                }
                else if (value < 0.5)
                {
                    return;
                }

                zoomFactor = value;
                UpdateCaptureArea();
                CaptureAndPaint();
            }
        }

        public bool OverlayEnabled
        {
            get { return overlayEnabled; }
            set
            {
                // The tint is baked into the captured bitmap, so switching the overlay needs a new
                // grab.
                overlayEnabled = value;
                CaptureAndPaint();
            }
        }

        public Color GridColor
        {
            get { return gridColor; }
            set
            {
                // The crosshair is drawn over the stored image, never into it, so repainting
                // without a capture is enough; GridVisible relies on the same.
                gridColor = value;
                PaintCached();
            }
        }

        public Color TintColor
        {
            get { return ZoomTint; }
            set
            {
                ZoomTint = value;
                CaptureAndPaint();
            }
        }

        public bool GridVisible
        {
            get { return gridActive; }
            set
            {
                gridActive = value;
                PaintCached();
            }
        }

        /// <summary>
        /// This bitmap is owned by the control and is replaced, with the old one disposed, on every
        /// CaptureAndPaint.
        /// </summary>
        public Bitmap ZoomedImage
        {
            get { return image; }
        }

        public Bitmap ThumbnailImage
        {
            get { return normalImage; }
        }

        #endregion
        #region Private Methods.

        /// <summary>
        /// Sets the captured area: windowSize source pixels cover the control at the zoom factor,
        /// and screenPosition is its top left corner, so that desktopPosition lies in its middle.
        /// </summary>
        private void UpdateCaptureArea()
        {
            // At zoom 2, Width 151 gives Math.Ceiling(75.5) = 76 source pixels; at zoom 0.5, Width
            // 150 gives 300. Halving then centres the area: desktopPosition x 500 with 76 gives a
            // left edge of 462.
            windowSize = new Size((int)Math.Ceiling(Width / zoomFactor), (int)Math.Ceiling(Height / zoomFactor));
            screenPosition = new Point(desktopPosition.X - windowSize.Width / 2, desktopPosition.Y - windowSize.Height / 2);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // Zoomer
            //
            this.Name = "Zoomer";
            this.Size = new System.Drawing.Size(150, 150);
        }
        #endregion
    }
}
