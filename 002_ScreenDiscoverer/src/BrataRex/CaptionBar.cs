/*
 * Draws a caption strip that sits at the top of its parent, spans the parent's full client width
 * and lets the user drag the parent by it. Two ButtonCollection instances hold the bar's left and
 * right buttons and forward their mouse events to the public Button_ handlers. Those handlers feed
 * the same press, move and release logic as the bar itself, so dragging from a button moves the
 * parent too. Button positions are recomputed from spacing, the icon and the bar width on each
 * paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BrataRex
{
    public class CaptionBar : Control
    {
        private Icon captionIcon = null;
        private string text = null;
        private Color fillColor = Color.FromArgb(53, 65, 99);
        private Color borderColor = Color.White;
        private Color shadowColor = Color.Gray;
        private int borderWidth = 2;
        private Color accentColor = Color.Black;
        private int spacing = 5;
        /// <summary>
        /// Set by a left press and cleared by any release; dragOffset is only meaningful while this
        /// is true.
        /// </summary>
        private bool dragging = false;
        private Point dragOffset;
        private Bitmap captionImage = null;

        private ButtonCollection leftButtons = null;
        private ButtonCollection rightButtons = null;

        public CaptionBar()
        {
            // Mono's X11 window creation needs a non-null Text.
            text = String.Empty;
            leftButtons = new ButtonCollection();
            leftButtons.SetOwner(this);
            rightButtons = new ButtonCollection();
            rightButtons.SetOwner(this);
        }

        /// <summary>
        /// Stretches the bar to the parent's client width while keeping its own height, and pins it
        /// to the parent's top-left corner, so any move or resize of the bar is undone.
        /// </summary>
        private void FitToParent()
        {
            if (Parent != null)
            {
                Size = new Size(Parent.ClientSize.Width, this.Height);
            }
            Location = new Point(0, 0);
            Invalidate();
        }
        private void Parent_Resize(Object obj, EventArgs e)
        {
            FitToParent();
        }

        override protected Size DefaultSize
        {
            get { return (new Size(50, 50)); }
        }

        /// <summary>
        /// Subscribes to the new parent's Resize so the bar follows later width changes; OnResize
        /// runs first so the bar fits at once.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            OnResize(e);
            if (Parent != null)
                Parent.Resize +=new EventHandler(Parent_Resize);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitToParent();
        }
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            FitToParent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Buttons are placed on every paint, so changes to the collections or to the width
            // show up on the next repaint.
            LayoutButtons();

            Graphics graphics;
            {
                graphics = e.Graphics;
                if (captionImage != null)
                {
                    WinAPIHelperMethods.DrawBitmap(graphics, captionImage, 0, 2, Width, Height - 4);
                }
                // Two one-pixel outlines: a dark outer one on the edge and a light inner one inset
                // by a pixel.
                graphics.DrawRectangle(new Pen(Color.FromArgb(32, 35, 52)), 0, 0, Width - 1, Height - 1);
                graphics.DrawRectangle(new Pen(Color.FromArgb(200, 205, 212)), 1, 1, Width - 3, Height - 3);
                if (captionIcon != null)
                {
                    // CaptionIcon already resized the icon to 16x16, matching the 16 pixels
                    // LayoutButtons reserves for it.
                    graphics.DrawIcon(captionIcon, 4, 4);
                }
            }
        }

        /// <summary>
        /// A press starts the drag; dragOffset is the cursor's offset from the parent's top-left
        /// corner in screen space, so button presses sent on here start it the same way.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Parent != null)
            {
                dragging = true;
                dragOffset = new Point(MousePosition.X - Parent.Location.X, MousePosition.Y - Parent.Location.Y);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Moving the parent to the cursor minus dragOffset keeps the grab point under the cursor:
        /// with the parent at (100,100) and a press at (130,110) the offset is (30,10), and a move
        /// to (200,150) puts the parent at (170,140).
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging == true)
            {
                if (Parent != null)
                {
                    Parent.Location = new Point(
                        MousePosition.X - dragOffset.X,
                        MousePosition.Y - dragOffset.Y);
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Places buttons edge to edge with no gap between them, each centred vertically; null
        /// entries are skipped and take no space.
        /// </summary>
        public void LayoutButtons()
        {
            if (leftButtons.Count > 0)
            {
                // Left buttons run rightward from spacing, plus 16 and another spacing when an
                // icon is shown: with spacing 5 and an icon, buttons 20 and 30 wide land at x 26
                // and 46.
                int left = spacing;
                if (captionIcon != null)
                    left += 16 + spacing;

                for (int i = 0; i < leftButtons.Count; i++)
                {
                    if (leftButtons[i] != null)
                    {
                        leftButtons[i].Location = new Point(left, (Height - leftButtons[i].Height) / 2);
                        left += leftButtons[i].Width;
                    }
                }
            }

            if (rightButtons.Count > 0)
            {
                // Right buttons run leftward with the first in the collection rightmost: on a bar
                // 200 wide with spacing 5, buttons 20 and 30 wide land at x 175 and 145.
                int right = spacing;
                for (int i = 0; i < rightButtons.Count; i++)
                {
                    if (rightButtons[i] != null)
                    {
                        right += rightButtons[i].Width;
                        rightButtons[i].Location = new Point(Width - right, (Height - rightButtons[i].Height) / 2);
                    }
                }
            }
        }



        /// <summary>
        /// ButtonCollection attaches these three handlers, and each passes the button's event
        /// straight to the bar's own override.
        /// </summary>
        public void Button_MouseDown(object obj, System.Windows.Forms.MouseEventArgs e)
        {
            OnMouseDown(e);
        }
        public void Button_MouseUp(object obj, System.Windows.Forms.MouseEventArgs e)
        {
            OnMouseUp(e);
        }
        public void Button_MouseMove(object obj, System.Windows.Forms.MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        public Bitmap CaptionImage
        {
            get { return (captionImage); }
            set 
            { 
                captionImage = value;
                Invalidate();
            }
        }

        public Icon CaptionIcon
        {
            get { return (captionIcon); }
            set
            {
                if (value != null)
                {
                    // Builds a new Icon holding the 16x16 size of the given one.
                    captionIcon = new Icon(value, 16, 16);
                }
                else
                {
                    captionIcon = null;
                }
                // Invalidate marks the bar for repaint and Update paints it right away instead of
                // waiting for the message loop.
                Invalidate();
                Update();
            }
        }

        public override string Text
        {
            get { return (text); }
            set
            {
                text = value;
                Invalidate();
                Update();
            }
        }

        public Color FillColor
        {
            get { return (fillColor); }
            set
            {
                fillColor = value;
                Invalidate();
                Update();
            }
        }

        public Color BorderColor
        {
            get { return (borderColor); }
            set
            {
                borderColor = value;
                Invalidate();
                Update();
            }
        }

        public int BorderWidth
        {
            get { return (borderWidth); }
            set 
            { 
                borderWidth = value;
                Invalidate();
                Update();
            }
        }

        public Color ShadowColor
        {
            get { return (shadowColor); }
            set 
            {
                shadowColor = value;
                Invalidate();
                Update();

            }
        }

        public Color AccentColor
        {
            get { return (accentColor); }
            set
            {
                accentColor = value;
                Invalidate();
                Update();
            }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the buttons inside the collection, since
        /// the property has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonCollection LeftButtons
        {
            get { return (leftButtons); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonCollection RightButtons
        {
            get { return (rightButtons); }
        }
    }
}
