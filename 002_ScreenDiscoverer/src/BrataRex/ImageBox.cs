/*
 * Shows a scaled plate with four margins and an image placed inside them. UpdateLayout turns
 * OriginalSize and the margins into a plate rectangle, scaled to fit the control and centred, plus
 * scaled margins. OnPaintBackground then fills only the area around that plate, and OnPaint draws
 * the plate, dashed margin lines, the image at the chosen Position and a sunken border. Setters
 * that change geometry rerun UpdateLayout before repainting, while Position and Image only
 * repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BrataRex
{
    public class ImageBox : Control
    {
        /// <summary>
        /// Nine placements: left, centre or right across, and middle, top or bottom down. Values
        /// start at 1, so 0 matches no case and leaves the image at the control's top-left corner
        /// in OnPaint.
        /// </summary>
        public enum ImagePositions
        {
            ipLeft = 1, ipLeftUp, ipLeftDown,
            ipCenter, ipCenterUp, ipCenterDown,
            ipRight, ipRightUp, ipRightDown
        };

        /// <summary>
        /// Size of what the plate represents, in the same units as the four margins; both sides
        /// must be positive for UpdateLayout to yield a finite scale.
        /// </summary>
        private Size originalSize;
        private int leftMargin;
        private int topMargin;
        private int rightMargin;
        private int bottomMargin;
        private Bitmap image;

        private ImagePositions position = ImagePositions.ipCenter;

        /// <summary>
        /// Derived only by UpdateLayout and read by both paint methods.
        /// </summary>
        private Rectangle plateRect;
        private int scaledLeft;
        private int scaledTop;
        private int scaledRight;
        private int scaledBottom;
        private double scale;
        private int padding;

        /// <summary>
        /// Takes the smaller of the two axis ratios so the whole plate fits. An original of 200x100
        /// in a 220x120 control with padding 0 gives ratios 1.1 and 1.2, so the scale is 1.1, the
        /// plate is 220x110 at (0,5), and a margin of 10 becomes 11. Scaled values are truncated to
        /// whole pixels.
        /// </summary>
        private void UpdateLayout()
        {
            double scaleX = (base.Size.Width - padding * 2) / (double)originalSize.Width;
            double scaleY = (base.Size.Height - padding * 2) / (double)originalSize.Height;
            if (scaleX > scaleY)
                scale = scaleY;
            else
                scale = scaleX;
            plateRect.Width = (int)(originalSize.Width * scale);
            plateRect.Height = (int)(originalSize.Height * scale);
            scaledLeft = (int)(leftMargin * scale);
            scaledTop = (int)(topMargin * scale);
            scaledRight = (int)(rightMargin * scale);
            scaledBottom = (int)(bottomMargin * scale);
            plateRect.X = (base.Size.Width - plateRect.Width) / 2;
            plateRect.Y = (base.Size.Height - plateRect.Height) / 2;
        }

        /// <summary>
        /// Plate size and position depend on the control size, so layout is recomputed on each
        /// resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            UpdateLayout();
            Invalidate();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            graphics.FillRectangle(Brushes.White, plateRect.X, plateRect.Y, plateRect.Width, plateRect.Height);
            e.Graphics.DrawRectangle(Pens.Black, plateRect.X, plateRect.Y, plateRect.Width, plateRect.Height);

            Pen oPen = new Pen(Color.Black);
            oPen.DashStyle = DashStyle.Dash;
            // A margin line is drawn only while the scaled margin lies inside the plate; a margin
            // as wide as the plate or wider draws nothing.
            if (scaledLeft < plateRect.Width)
            {
                e.Graphics.DrawLine(oPen, plateRect.X + scaledLeft, plateRect.Y, plateRect.X + scaledLeft, plateRect.Y + plateRect.Height);
            }
            if (scaledTop < plateRect.Height)
            {
                e.Graphics.DrawLine(oPen, plateRect.X, plateRect.Y + scaledTop, plateRect.X + plateRect.Width, plateRect.Y + scaledTop);
            }
            if (scaledRight < plateRect.Width)
            {
                e.Graphics.DrawLine(oPen, plateRect.X + plateRect.Width - scaledRight, plateRect.Y, plateRect.X + plateRect.Width - scaledRight, plateRect.Y + plateRect.Height);
            }
            if (scaledBottom < plateRect.Height)
            {
                e.Graphics.DrawLine(oPen, plateRect.X, plateRect.Y + plateRect.Height - scaledBottom, (plateRect.X + plateRect.Width), plateRect.Y + plateRect.Height - scaledBottom);
            }

            // Content area between the four margins; its width or height becomes zero or negative
            // when opposite margins overlap.
            Rectangle oRectDest = new Rectangle(plateRect.X + scaledLeft, plateRect.Y + scaledTop, plateRect.Width - scaledLeft - scaledRight, plateRect.Height - scaledTop - scaledBottom);

            // The image is fitted into a box that starts at 100x100 and shrinks, staying square,
            // until it fits the content area: for a 60x40 area the width check gives 60x60, then
            // the height check gives 40x40. The bitmap's own size plays no part in this.
            Rectangle oBitmapRect = new Rectangle(0, 0, 100, 100);

            if (oBitmapRect.Width > oRectDest.Width)
            {
                oBitmapRect.Height = (int)(oBitmapRect.Height * (oRectDest.Width / (double)oBitmapRect.Width));
                oBitmapRect.Width = oRectDest.Width;
            }
            if (oBitmapRect.Height > oRectDest.Height)
            {
                oBitmapRect.Width = (int)(oBitmapRect.Width * (oRectDest.Height / (double)oBitmapRect.Height));
                oBitmapRect.Height = oRectDest.Height;
            }
            if (image != null)
            {
                // X and Y are set only here; each case aligns the box to the left, middle or right
                // and to the top, middle or bottom of the content area.
                switch (position)
                {
                    case ImagePositions.ipLeft:
                        oBitmapRect.X = oRectDest.X;
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height) / 2;
                        break;
                    case ImagePositions.ipLeftUp:
                        oBitmapRect.X = oRectDest.X;
                        oBitmapRect.Y = oRectDest.Y;
                        break;
                    case ImagePositions.ipLeftDown:
                        oBitmapRect.X = oRectDest.X;
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height);
                        break;
                    case ImagePositions.ipCenter:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width) / 2;
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height) / 2;
                        break;
                    case ImagePositions.ipCenterUp:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width) / 2;
                        oBitmapRect.Y = oRectDest.Y;
                        break;
                    case ImagePositions.ipCenterDown:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width) / 2;
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height);
                        break;
                    case ImagePositions.ipRight:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width);
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height) / 2;
                        break;
                    case ImagePositions.ipRightUp:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width);
                        oBitmapRect.Y = oRectDest.Y;
                        break;
                    case ImagePositions.ipRightDown:
                        oBitmapRect.X = oRectDest.X + (oRectDest.Width - oBitmapRect.Width);
                        oBitmapRect.Y = oRectDest.Y + (oRectDest.Height - oBitmapRect.Height);
                        break;
                }
            }

            // A box with no positive size, from overlapping margins, skips the image, but the
            // plate and border still draw.
            if (image != null && oBitmapRect.Height > 0 && oBitmapRect.Width > 0)
                graphics.DrawImage(image, oBitmapRect);

            // Drawn last so the sunken edge sits over anything painted near the control's outer
            // pixels.
            ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(0, 0, base.Width, base.Height), Border3DStyle.Sunken);
        }

        /// <summary>
        /// Fills four strips above, left of, right of and below the plate with ControlDark. The
        /// plate area is left for OnPaint to cover with white, so it is not painted twice.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            SolidBrush oBrush = new SolidBrush(SystemColors.ControlDark);
            pevent.Graphics.FillRectangle(oBrush, 0, 0, base.Width, plateRect.Y);
            pevent.Graphics.FillRectangle(oBrush, 0, 0, plateRect.X, base.Height);
            pevent.Graphics.FillRectangle(oBrush, plateRect.X + plateRect.Width, 0, base.Width - plateRect.X, base.Height);
            pevent.Graphics.FillRectangle(oBrush, 0, plateRect.Y + plateRect.Height, base.Width, base.Height - plateRect.Y);
        }

        public int LeftMargin
        {
            set
            {
                leftMargin = value;
                UpdateLayout();
                base.Invalidate();
            }

            get
            {
                return leftMargin;
            }
        }

        public int RightMargin
        {
            set
            {
                rightMargin = value;
                UpdateLayout();
                base.Invalidate();
            }

            get
            {
                return rightMargin;
            }
        }

        public int TopMargin
        {
            set
            {
                topMargin = value;
                UpdateLayout();
                base.Invalidate();
            }

            get
            {
                return topMargin;
            }
        }

        public int BottomMargin
        {
            set
            {
                bottomMargin = value;
                UpdateLayout();
                base.Invalidate();
            }

            get
            {
                return bottomMargin;
            }
        }

        public Size OriginalSize
        {
            set
            {
                originalSize = value;
                UpdateLayout();
                base.Invalidate();
            }

            get
            {
                return originalSize;
            }
        }

        /// <summary>
        /// Only repaints, because the placement is worked out in OnPaint and does not affect the
        /// plate layout.
        /// </summary>
        public ImagePositions Position
        {
            set
            {
                position = value;
                base.Invalidate();
            }

            get
            {
                return position;
            }
        }

        public Bitmap Image
        {
            set
            {
                image = value;
                base.Invalidate();
            }

            get
            {
                return image;
            }
        }
    }
}
