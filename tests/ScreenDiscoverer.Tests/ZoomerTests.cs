/*
 * Tests ZooomerForm and its LensControl on the live screen. ShowColours puts a topmost red and
 * blue window on screen with its seam at x = 400, and ShowZoomer places the zoomer at 800,100,
 * clear of it. CaptureAt runs TryCapture while a timer clicks the modal ScreenPickerDialog at a
 * given point. The tests then read the unzoomed frame, the zoomed image, the clipboard or the
 * screen itself, and drive the windows through protected event methods. Pump gives shown windows
 * time to paint, since the asserts read painted pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using BrataRex;
using ScreenDiscoverer.Utils;
using ScreenDiscoverer.Zooomer;
using Xunit;
using static ScreenDiscoverer.Tests.TestForms;

namespace ScreenDiscoverer.Tests
{
    public class ZoomerTests
    {
        // A window, left half red and right half blue, with the seam at screen x = 400.
        private static Form ShowColours()
        {
            // TopMost so no other window covers it while the screen is read; it spans 300..499
            // both ways.
            var form = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual,
                Bounds = new Rectangle(300, 300, 200, 200), TopMost = true, ShowInTaskbar = false };
            // The red panel covers screen x 300..399 and the blue one 400..499.
            form.Controls.Add(new Panel { BackColor = Color.Red, Bounds = new Rectangle(0, 0, 100, 200) });
            form.Controls.Add(new Panel { BackColor = Color.Blue, Bounds = new Rectangle(100, 0, 100, 200) });
            form.Show();
            Pump(300);
            return form;
        }

        private static ZooomerForm ShowZoomer()
        {
            // Placed at 800,100, clear of the colour window at 300..499.
            var zoomer = new ZooomerForm { Location = new Point(800, 100) };
            zoomer.Show();
            Pump(200);
            return zoomer;
        }

        // Picks the screen point in the ScreenPickerDialog that TryCapture opens, as a click there would.
        private static bool CaptureAt(ZooomerForm zoomer, Point point)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The tick runs inside TryCapture's modal loop on this thread.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form is ScreenPickerDialog)
                    {
                        // Stopped before clicking, so no later tick clicks again while the dialog
                        // closes.
                        timer.Stop();
                        Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                        // Leaves the loop, as the click can change Application.OpenForms.
                        break;
                    }
            };
            timer.Start();
            // Blocks in the modal dialog until the timer's click ends it.
            bool captured = zoomer.TryCapture();
            timer.Dispose();
            return captured;
        }

        // Mono's X11 clipboard keeps a copied image as the selection owner but gives none back through
        // Clipboard.GetImage, so the image it holds is read where it keeps it.
        private static Image ClipboardImage()
        {
            // Null where the X11 backend type is absent from the Windows Forms assembly, and then
            // the plain Clipboard.GetImage is used.
            Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            object data = x11 == null ? null : x11.GetField("Clipboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (data == null)
                return Clipboard.GetImage();
            // GetImage is found by name on whatever object the field holds, public or not.
            return (Image)data.GetType().GetMethod("GetImage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(data, null);
        }

        [Fact]
        public void ZoomOnAPickedAreaShowsItsPixelsEnlarged()
        {
            using (Form colours = ShowColours())
            using (ZooomerForm zoomer = ShowZoomer())
            {
                // Centres the capture on the seam at 400,400.
                Assert.True(CaptureAt(zoomer, new Point(400, 400)));
                using (Bitmap frame = zoomer.PreviewControl.GetZoomerFrame())
                using (Bitmap zoomed = zoomer.PreviewControl.GetZoomerImage())
                {
                    // The frame is the unzoomed capture, as large as the lens's ImageSize.
                    Assert.Equal(zoomer.PreviewControl.ImageSize, frame.Size);
                    int mid = frame.Height / 2;
                    // The frame is the screen around the picked point: red, then blue from the seam in its middle.
                    int seam = 0;
                    // Counts red pixels from the left edge of the middle row to find the seam.
                    while (seam < frame.Width && frame.GetPixel(seam, mid).ToArgb() == Color.Red.ToArgb())
                        seam++;
                    // The picked point is the frame's centre, so the seam falls within one pixel
                    // of the middle: a frame 100 wide gives 49 to 51.
                    Assert.InRange(seam, frame.Width / 2 - 1, frame.Width / 2 + 1);
                    for (int x = seam; x < frame.Width; x++)
                        Assert.Equal(Color.Blue.ToArgb(), frame.GetPixel(x, mid).ToArgb());
                    // Each frame pixel is a 2 x 2 block of the zoomed image.
                    for (int y = 0; y < frame.Height; y += 7)
                        for (int x = 0; x < frame.Width; x++)
                        {
                            // The top left and bottom right of each 2 x 2 block are checked on
                            // every seventh row; this relies on the new zoomer's rate being 2.
                            Assert.Equal(frame.GetPixel(x, y), zoomed.GetPixel(2 * x, 2 * y));
                            Assert.Equal(frame.GetPixel(x, y), zoomed.GetPixel(2 * x + 1, 2 * y + 1));
                        }
                }
            }
        }

        [Fact]
        public void WhileGrabbingTheLensFollowsTheMouse()
        {
            using (Form colours = ShowColours())
            using (ZooomerForm zoomer = ShowZoomer())
            {
                // Pushing the toggle turns grabbing on, so the lens follows the cursor.
                zoomer.grabEnabledToggle.Pushed = true;
                // Over the red half; Pump lets the grab run before the frame is read.
                Cursor.Position = new Point(350, 350);
                Pump(300);
                using (Bitmap frame = zoomer.PreviewControl.GetZoomerFrame())
                    Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(frame.Width / 2, frame.Height / 2).ToArgb());
                // Now over the blue half, so the frame's centre turns blue.
                Cursor.Position = new Point(450, 450);
                Pump(300);
                using (Bitmap frame = zoomer.PreviewControl.GetZoomerFrame())
                    Assert.Equal(Color.Blue.ToArgb(), frame.GetPixel(frame.Width / 2, frame.Height / 2).ToArgb());
                zoomer.grabEnabledToggle.Pushed = false;
                // Releasing the toggle returns the lens to manual grabbing.
                Assert.Equal(GrabModes.gmManual, zoomer.PreviewControl.GrabMode);
            }
        }

        [Fact]
        public void CopiesPutTheZoomedImageAndTheUnzoomedFrameOnTheClipboard()
        {
            using (Form colours = ShowColours())
            using (ZooomerForm zoomer = ShowZoomer())
            {
                Assert.True(CaptureAt(zoomer, new Point(400, 400)));
                Size frameSize = zoomer.PreviewControl.ImageSize;

                // The frame's left edge is red and its right edge blue, since it is centred on the
                // seam.
                zoomer.CopyZoomerFrame();
                Image frame = ClipboardImage();
                Assert.Equal(frameSize, frame.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)frame).GetPixel(0, frameSize.Height / 2).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)frame).GetPixel(frameSize.Width - 1, frameSize.Height / 2).ToArgb());

                zoomer.CopyZoomerImage();
                Image zoomed = ClipboardImage();
                // A different object, so the zoomed copy was read and not the frame again.
                Assert.NotSame(frame, zoomed);
                // Whole source pixels, twice the frame at zoom 2, widened up to the next multiple of the zoom.
                Assert.InRange(zoomed.Width, 2 * frameSize.Width, 2 * frameSize.Width + 2);
                Assert.InRange(zoomed.Height, 2 * frameSize.Height, 2 * frameSize.Height + 2);
            }
        }

        [Fact]
        public void SettingsSnapshotRestoresTheWindowThroughXml()
        {
            // The XML is kept as text so the first window can be disposed before any settings are
            // applied.
            var xml = new StringWriter();
            using (ZooomerForm zoomer = new ZooomerForm())
            {
                zoomer.ShowCross = true;
                // Both the check button and TopMost are set, and the restore brings back both.
                zoomer.TopMostCheck.Pushed = true;
                zoomer.TopMost = true;
                // A pushed grab toggle comes back as GrabEnabled with the timer grab mode.
                zoomer.grabEnabledToggle.Pushed = true;
                zoomer.PreviewVisible = true;
                zoomer.PreviewControl.DefaultZoomRate = 4;
                zoomer.PreviewControl.RulerUnitType = UnitTypes.utCentimeters;
                zoomer.PreviewControl.RulerPosition = RulerPositionTypes.ptRelative;
                zoomer.Location = new Point(123, 45);
                zoomer.Size = new Size(300, 320);
                // FormZooomerSettings takes its snapshot from the window at this point.
                new XmlSerializer(typeof(FormZooomerSettings)).Serialize(xml, new FormZooomerSettings(zoomer));
            }
            var settings = (FormZooomerSettings)new XmlSerializer(typeof(FormZooomerSettings)).Deserialize(new StringReader(xml.ToString()));
            using (ZooomerForm zoomer = new ZooomerForm())
            {
                // Applied to a fresh window, so every asserted value comes from the XML.
                settings.ApplyTo(zoomer);
                Assert.True(zoomer.ShowCross);
                // ShowCross is mirrored to the lens's ShowZoomerCross.
                Assert.True(zoomer.PreviewControl.ShowZoomerCross);
                Assert.True(zoomer.TopMost);
                Assert.True(zoomer.TopMostCheck.Pushed);
                Assert.True(zoomer.GrabEnabled);
                Assert.Equal(GrabModes.gmTimer, zoomer.PreviewControl.GrabMode);
                Assert.True(zoomer.PreviewVisible);
                Assert.Equal(4, zoomer.PreviewControl.DefaultZoomRate);
                Assert.Equal(UnitTypes.utCentimeters, zoomer.PreviewControl.RulerUnitType);
                Assert.Equal(RulerPositionTypes.ptRelative, zoomer.PreviewControl.RulerPosition);
                Assert.Equal(new Point(123, 45), zoomer.Location);
                Assert.Equal(new Size(300, 320), zoomer.Size);
            }
        }

        [Fact]
        public void DraggingTheBottomRightCornerResizesTheWindowAndTheLens()
        {
            using (ZooomerForm zoomer = ShowZoomer())
            {
                Assert.True(CaptureAt(zoomer, new Point(400, 400)));
                Size lens = zoomer.PreviewControl.Size;
                // Two pixels inside the window's bottom right corner.
                Point corner = new Point(zoomer.Right - 2, zoomer.Bottom - 2);
                Cursor.Position = corner;
                // The event coordinates are offsets from the window's top left, here pointing at
                // the corner.
                Raise(zoomer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, corner.X - zoomer.Left, corner.Y - zoomer.Top, 0));
                // Hovering the corner shows the diagonal resize cursor.
                Assert.Equal(Cursors.SizeNWSE, zoomer.Cursor);
                Raise(zoomer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, corner.X - zoomer.Left, corner.Y - zoomer.Top, 0));
                // The cursor and the move event both go 40 right and 30 down while the button is
                // held.
                Cursor.Position = new Point(corner.X + 40, corner.Y + 30);
                Raise(zoomer, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, corner.X + 40 - zoomer.Left, corner.Y + 30 - zoomer.Top, 0));
                Raise(zoomer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, corner.X + 40 - zoomer.Left, corner.Y + 30 - zoomer.Top, 0));
                Pump(100);
                // The lens grows by the same 40 x 30 as the drag.
                Assert.Equal(new Size(lens.Width + 40, lens.Height + 30), zoomer.PreviewControl.Size);
                // The relative rulers count from the lens's new offset.
                Point offset = Field<ZoomerControl>(zoomer.PreviewControl, "ZoomerControl1").CurrentOffset;
                Assert.Equal(offset.X, Field<Ruler>(zoomer.PreviewControl, "RulerX").Offset);
                Assert.Equal(offset.Y, Field<Ruler>(zoomer.PreviewControl, "RulerY").Offset);
            }
        }

        [Fact]
        public void ToolButtonsSetTopMostAndGlassAskForHelpAndExitCloses()
        {
            using (ZooomerForm zoomer = ShowZoomer())
            {
                bool help = false, closing = false;
                zoomer.HelpRequested += delegate { help = true; };
                // The close is cancelled so the window stays for Dispose; only the raising of
                // Closing matters here.
                zoomer.Closing += (s, e) => { closing = true; e.Cancel = true; };
                zoomer.TopMostCheck.Pushed = true;
                // Pushed first, then the click applies the button's state to TopMost.
                Raise(zoomer.TopMostCheck, "OnClick", EventArgs.Empty);
                Assert.True(zoomer.TopMost);
                Raise(Button(zoomer, "buttonGlass"), "OnClick", EventArgs.Empty);
                // The glass button sets the window's BackColor to this colour.
                Assert.Equal(Color.FromArgb(0xD4, 0xD0, 0xC8), zoomer.BackColor);
                Raise(Button(zoomer, "buttonHelp"), "OnClick", EventArgs.Empty);
                Assert.True(help);
                // Exit closes the window, which raises Closing.
                Raise(Button(zoomer, "buttonExit"), "OnClick", EventArgs.Empty);
                Assert.True(closing);
            }
        }

        /// <summary>
        /// Returns any private Control field, not only buttons: the tests also fetch the rate box,
        /// the scroll bar and the lens view with it.
        /// </summary>
        private static Control Button(object owner, string name)
        {
            return Field<Control>(owner, name);
        }

        [Fact]
        public void CrossToggleDrawsTheCrossOverTheLens()
        {
            using (Form colours = ShowColours())
            using (ZooomerForm zoomer = ShowZoomer())
            {
                Assert.True(CaptureAt(zoomer, new Point(400, 400)));
                // ZoomerControl1 is the lens view, and lens is its area on the screen.
                Control view = Button(zoomer.PreviewControl, "ZoomerControl1");
                Rectangle lens = view.RectangleToScreen(view.ClientRectangle);
                // The cross's horizontal bar runs through the centre row; right of the centre the lens shows blue.
                Point probe = new Point(lens.Right - 10, lens.Top + lens.Height / 2);
                zoomer.showCrossToggle.Pushed = true;
                Pump(100);
                // A one-pixel-wide column of the screen through the probe, down the whole lens
                // height.
                using (Bitmap screen = CaptureHelper.CaptureScreenArea(new Rectangle(probe.X, lens.Top, 1, lens.Height)))
                {
                    // On the blue side, red can only come from the cross's horizontal bar;
                    // allowing 1 to 4 rows covers its thickness.
                    int red = 0;
                    for (int y = 0; y < screen.Height; y++)
                        if (screen.GetPixel(0, y).ToArgb() == Color.Red.ToArgb())
                            red++;
                    Assert.InRange(red, 1, 4);
                }
                zoomer.showCrossToggle.Pushed = false;
                Pump(100);
                // Releasing the toggle clears the lens's cross flag.
                Assert.False(zoomer.PreviewControl.ShowZoomerCross);
            }
        }

        [Fact]
        public void RateBoxAndScrollBarSetTheZoom()
        {
            using (ZooomerForm zoomer = ShowZoomer())
            {
                LensControl lens = zoomer.PreviewControl;
                Control box = Button(lens, "edrate");
                box.Text = "4";
                // Enter, '\r', commits the typed rate.
                Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(4, lens.DefaultZoomRate);
                Control view = Button(lens, "ZoomerControl1");
                // At rate 4 the lens shows the view's width divided by 4, rounded up: a 150-pixel
                // view shows 38 source pixels.
                Assert.Equal((int)Math.Ceiling(view.Width / 4.0), lens.ImageSize.Width);
                // The scroll bar runs inverted from the maximum rate 8: position 5 is rate 3, the top is 0.5.
                Control bar = Button(lens, "MagnityScrollBar");
                // Position 5 counts down from 8 to rate 3, and the rate box follows.
                Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 5));
                Assert.Equal(3, lens.DefaultZoomRate);
                Assert.Equal("3", box.Text);
                Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 8));
                Assert.Equal(0.5, lens.DefaultZoomRate);
            }
        }

        [Fact]
        public void DragZoomShowsTheAreaWhereTheMouseIsReleased()
        {
            using (Form colours = ShowColours())
            using (ZooomerForm zoomer = ShowZoomer())
            {
                // A new zoomer starts in dragging mode.
                Assert.Equal(GrabModes.gmDragging, zoomer.PreviewControl.GrabMode);
                Control view = Button(zoomer.PreviewControl, "ZoomerControl1");
                Cursor.Position = view.PointToScreen(new Point(10, 10));
                // Pressing inside the lens view starts the drag.
                Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                // Moves over the blue half and then the red half with the button held.
                foreach (Point at in new[] { new Point(450, 350), new Point(350, 450) })
                {
                    Cursor.Position = at;
                    Point client = view.PointToClient(at);
                    Raise(view, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, client.X, client.Y, 0));
                }
                // The up event's own coordinates are 0,0; the asserts show the lens centred on
                // 350,450, the last point moved to.
                Raise(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                using (Bitmap frame = zoomer.PreviewControl.GetZoomerFrame())
                {
                    // Frame pixels map one to one to screen pixels, so the centre is about screen
                    // 350,450, which is red; 51 pixels right is about x 401, past the seam at 400,
                    // which is blue.
                    Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(frame.Width / 2 - 1, frame.Height / 2).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), frame.GetPixel(frame.Width / 2 + 51, frame.Height / 2).ToArgb());
                }
            }
        }
    }
}
