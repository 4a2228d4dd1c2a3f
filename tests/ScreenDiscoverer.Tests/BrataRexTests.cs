/*
 * Drives the BrataRex colour controls inside real shown forms: the picker's screen sampling and
 * its text panels, its copy buttons, the palette grid, the zooming lens with its rulers, the
 * caption bar, and the colour conversions behind the panels. Tests that sample the screen first
 * put a window of known colour there, then read back what the control reports. Each form is shown
 * and the message loop pumped before anything is read. Inner controls are looked up by member name
 * through Field, and handlers such as OnMouseMove are invoked by name through Raise with
 * hand-built event arguments.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrataRex;
using Xunit;
using static ScreenDiscoverer.Tests.TestForms;

namespace ScreenDiscoverer.Tests
{
    public class BrataRexTests
    {
        private static string Shown(object owner, string panel)
        {
            // Joins the non-empty Text of each child control of the named panel with single
            // spaces, so a whole panel can be compared with one string such as "R: 255 G: 128 B:
            // 0".
            return string.Join(" ", Field<Control>(owner, panel).Controls.Cast<Control>().Select(c => c.Text).Where(t => t != ""));
        }

        private static Form ShowIn(Control control)
        {
            // With a manual start position the given Bounds are the window's place: (300, 300),
            // 420 by 400.
            var form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(300, 300, 420, 400), ShowInTaskbar = false };
            form.Controls.Add(control);
            form.Show();
            // Pumps messages so the new form is laid out and painted before callers read the
            // screen or its controls.
            Pump(200);
            return form;
        }

        [Fact]
        public void PickerShowsTheSampledColourInEveryPanel()
        {
            var picker = new ColorPicker2 { Location = new Point(0, 0) };
            using (ShowIn(picker))
            {
                // The sampled point shows the picker's own background, so setting it to 255, 128,
                // 0 fixes the colour every panel must report.
                picker.BackColor = Color.FromArgb(255, 128, 0);
                picker.ShowCopyButtons = true;
                Pump(200);
                // (8, 60) lies on the picker's own background, left of the CMYK panel.
                Point p = picker.PointToScreen(new Point(8, 60));
                // UpdateColorAt returns the colour read at a screen point and refreshes the
                // panels; the coordinate box shows that screen point, not a client one.
                Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), picker.UpdateColorAt(p).ToArgb());
                Assert.Equal("X: " + p.X + " Y: " + p.Y, Shown(picker, "coordinateBox"));
                // HTML text is red first: FF, 80, 00 from 255, 128, 0.
                Assert.Equal("HTML: FF8000", Shown(picker, "htmlBox"));
                // Hex text holds the same bytes blue first: 00, 80, FF.
                Assert.Equal("HEX: 0x0080FF", Shown(picker, "hexBox"));
                Assert.Equal("R: 255 G: 128 B: 0", Shown(picker, "rgbPanel"));
                // Red is the maximum, so hue is 60 × (G − B) / (max − min) = 60 × 128 / 255 ≈ 30;
                // S and V are 100 because min is 0 and max is 255.
                Assert.Equal("H: 30 S: 100 V: 100", Shown(picker, "hsvPanel"));
                // K is 0 because the maximum is 255; M = 1 − 128/255 ≈ 0.50 and Y = 1 − 0 = 1 give
                // 50 and 100.
                Assert.Equal("C: 0 M: 50 Y: 100 K: 0", Shown(picker, "cmykPanel"));
            }
        }

        [Fact]
        public void PickerPicksUnderThePointerWhileDraggingAndInTimerModeOnly()
        {
            // Three stripes, each 100 wide, on a borderless form at (800, 600) put their centres
            // at screen x 850, 950 and 1050, y 650.
            Color[] colours = { Color.FromArgb(200, 30, 40), Color.FromArgb(20, 180, 60), Color.FromArgb(30, 60, 220) };
            var picker = new ColorPicker2();
            using (var stripes = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(800, 600, 300, 100), ShowInTaskbar = false })
            using (ShowIn(picker))
            {
                for (int i = 0; i < 3; i++)
                    stripes.Controls.Add(new Panel { BackColor = colours[i], Bounds = new Rectangle(i * 100, 0, 100, 100) });
                stripes.Show();
                Pump(200);
                // As a shown window delivers them: a move with no button, a press, moves over each colour, a release.
                Cursor.Position = picker.PointToScreen(new Point(8, 60));
                // A move with no button held must not pick, so the colour stays at the picker's
                // initial Black.
                Raise(picker, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 8, 60, 0));
                Assert.Equal(Color.Black, picker.PickedColor);
                // The left-button press starts the drag; from here each move samples under
                // Cursor.Position.
                Raise(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 8, 60, 0));
                for (int i = 0; i < 3; i++)
                {
                    Cursor.Position = new Point(850 + i * 100, 650);
                    Point client = picker.PointToClient(Cursor.Position);
                    // The event carries the cursor's client coordinates as a shown window would;
                    // colour and coordinate box must follow the stripe under the cursor.
                    Raise(picker, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, client.X, client.Y, 0));
                    Assert.Equal(colours[i].ToArgb(), picker.PickedColor.ToArgb());
                    Assert.Equal("X: " + (850 + i * 100) + " Y: 650", Shown(picker, "coordinateBox"));
                }
                // After the release a plain move no longer picks, so going back over the first
                // stripe leaves the last picked colour, colours[2].
                Raise(picker, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Cursor.Position = new Point(850, 650);
                Raise(picker, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.Equal(colours[2].ToArgb(), picker.PickedColor.ToArgb());

                // The timer follows the mouse; manual mode stops it where it is.
                picker.Mode = PickModes.pmTimer;
                // In timer mode the picker samples by itself; the cursor still sits at x 850, so
                // the first stripe's colour appears during the pump.
                Pump(300);
                Assert.Equal(colours[0].ToArgb(), picker.PickedColor.ToArgb());
                // Back in manual mode, moving to the second stripe changes nothing.
                picker.Mode = PickModes.pmManual;
                Cursor.Position = new Point(950, 650);
                Pump(300);
                Assert.Equal(colours[0].ToArgb(), picker.PickedColor.ToArgb());
            }
        }

        [Theory]
        [InlineData("coordinateBox", "buttonCopy", "7,9")]
        [InlineData("htmlBox", "btnCopy", "1E90FF")]
        [InlineData("hexBox", "buttonCopy", "0xFF901E")]
        [InlineData("rgbPanel", "ButtonCopy", "30,144,255")]
        [InlineData("hsvPanel", "btnCopy", "210,88,100")]
        [InlineData("cmykPanel", "buttonCopy", "88,44,0,0")]
        public void EachCopyButtonPutsItsPanelTextOnTheClipboard(string panel, string button, string text)
        {
            var picker = new ColorPicker2();
            using (ShowIn(picker))
            {
                // DodgerBlue is 30, 144, 255, which gives each row's text: hex 0xFF901E blue
                // first; hue 240 + 60 × (30 − 144) / 225 ≈ 209.6 → 210, saturation 225/255 → 88;
                // cyan 1 − 30/255 → 88, magenta 1 − 144/255 → 44.
                picker.PickedColor = Color.DodgerBlue;
                // No sampling runs, so the coordinates are set directly; their copy text is "x,y".
                Field<CoordinateBox>(picker, "coordinateBox").Coordinates = new Point(7, 9);
                // The copy button's member name differs between panels, so each row names its own.
                Field<Button>(Field<object>(picker, panel), button).PerformClick();
                Assert.Equal(text, Clipboard.GetText());
            }
        }

        [Fact]
        public void PaletteStoresClearsAndMakesAClickedColourCurrent()
        {
            var picker = new ColorPicker2();
            var palette = new CellGrid { Bounds = new Rectangle(5, 150, 199, 49) };
            // As ColorPickerForm wires them: a colour selected in the palette becomes the picker's.
            palette.ColorSelected += (sender, color) => picker.PickedColor = color;
            using (Form form = ShowIn(picker))
            {
                form.Controls.Add(palette);
                palette.AddColor(Color.Red);
                palette.AddColor(Color.Lime);
                // Cells are indexed [column, row]: the second colour lands in column 1 of row 0,
                // and AnchorCell (2, 0) is the next cell to fill.
                Assert.Equal(Color.Lime, palette.Cells[1, 0].FillColor);
                Assert.Equal(new Point(2, 0), palette.AnchorCell);

                // Clicking a cell raises ColorSelected with its fill colour and leaves that cell
                // checked.
                Raise(palette.Cells[1, 0], "OnClick", EventArgs.Empty);
                Assert.Equal(Color.Lime, picker.PickedColor);
                Assert.True(palette.Cells[1, 0].Checked);

                // Clearing empties and unchecks every cell and moves the anchor back to the first
                // one.
                palette.ClearColors();
                Assert.True(palette.Cells.Cast<ColorCell>().All(c => c.FillColor.IsEmpty && !c.Checked));
                Assert.Equal(new Point(0, 0), palette.AnchorCell);
            }
        }

        [Fact]
        public void PaletteFillsRowByRowAndWrapsToTheFirstCell()
        {
            // Red values 0 to 16 trace the fill order: 0 to 7 fill row 0 and 8 to 15 row 1, so the
            // grid is 8 × 2; the seventeenth wraps to overwrite (0, 0) and the anchor moves on to
            // (1, 0).
            var palette = new CellGrid();
            for (int i = 0; i < 17; i++)
                palette.AddColor(Color.FromArgb(i, 0, 0));
            Assert.Equal(8, palette.Cells[0, 1].FillColor.R);
            Assert.Equal(16, palette.Cells[0, 0].FillColor.R);
            Assert.Equal(new Point(1, 0), palette.AnchorCell);
        }

        [Theory]
        [InlineData(2)]
        [InlineData(4)]
        public void LensZoomsTheSourceImageAtTheRateSetWithRulers(double rate)
        {
            // A white image with a red square from (100, 100) to its lower-right corner gives one
            // sharp edge at source pixel 100.
            var source = new Bitmap(200, 200);
            using (Graphics g = Graphics.FromImage(source))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 100, 100, 100, 100);
            }
            var lens = new LensControl { Size = new Size(300, 300) };
            using (ShowIn(lens))
            {
                lens.ShowRulers = true;
                lens.RulerPosition = RulerPositionTypes.ptRelative;
                lens.SourceImage = source;
                lens.DefaultZoomRate = rate;
                // Centring on the square's corner puts that edge in the middle of the zoomer.
                lens.SetZoomerCenter(new Point(100, 100));

                // The zoomer is 274 x 251 inside the rulers, so it shows 274 / rate source pixels across.
                Size cell = lens.ImageSize;
                // ImageSize is the source area shown: rate 2 gives 274 / 2 = 137; rate 4 gives
                // 68.5, rounded up to 69.
                Assert.Equal((int)Math.Ceiling(274 / rate), cell.Width);
                // The area starts half its size before the centre, halved in integers: rate 4
                // gives 100 − 69 / 2 = 66; both rulers must start counting from this origin.
                Point origin = new Point(100 - cell.Width / 2, 100 - cell.Height / 2);
                Assert.Equal(origin.X, Field<Ruler>(lens, "RulerX").Offset);
                Assert.Equal(origin.Y, Field<Ruler>(lens, "RulerY").Offset);

                // Source pixel 100 (the red square's edge) lands at (100 - origin) * rate in the zoomed image.
                using (Bitmap zoomed = lens.GetZoomerImage())
                {
                    // Rate 2 gives (100 − 32) × 2 = 136 and rate 4 gives (100 − 66) × 4 = 136;
                    // white just before, red there and ten source pixels further in show the edge
                    // lands exactly at the scaled place.
                    int x = (int)((100 - origin.X) * rate), y = (int)((100 - origin.Y) * rate);
                    Assert.Equal(Color.White.ToArgb(), zoomed.GetPixel(x - 1, y - 1).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), zoomed.GetPixel(x, y).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), zoomed.GetPixel(x + (int)rate * 10, y + (int)rate * 10).ToArgb());
                }
            }
        }

        [Fact]
        public void TitleBarButtonsSitOnTheBarAndADragMovesTheForm()
        {
            var bar = new CaptionBar { Height = 24 };
            var button = new BitmapButton { Size = new Size(20, 20) };
            using (Form form = ShowIn(bar))
            {
                // Adding to RightButtons makes the bar the button's parent.
                bar.RightButtons.Add(button);
                Assert.Same(bar, button.Parent);
                bar.LayoutButtons();
                // Right-hand buttons are laid out from the bar's right edge with a 5-pixel margin,
                // so the 20-wide button starts at Width − 25.
                Assert.Equal(bar.Width - 5 - 20, button.Left);

                Point start = form.Location;
                // Cursor.Position moves along with each event, so the drag follows the real
                // pointer: (100, 10) to (130, 50) is a shift of 30, 40 that the form must make.
                Cursor.Position = bar.PointToScreen(new Point(100, 10));
                CaptureTests.Mouse(bar, "OnMouseDown", 100, 10);
                Cursor.Position = bar.PointToScreen(new Point(130, 50));
                CaptureTests.Mouse(bar, "OnMouseMove", 130, 50);
                CaptureTests.Mouse(bar, "OnMouseUp", 130, 50);
                Assert.Equal(new Point(start.X + 30, start.Y + 40), form.Location);
            }
        }

        [Theory]
        [InlineData(0, 0, 0, "0,0,0")]
        [InlineData(128, 128, 128, "0,0,50")]
        [InlineData(255, 0, 0, "0,100,100")]
        [InlineData(0, 255, 0, "120,100,100")]
        [InlineData(0, 0, 255, "240,100,100")]
        [InlineData(255, 0, 255, "300,100,100")]
        [InlineData(255, 0, 128, "330,100,100")]
        public void RgbToHsv(int r, int g, int b, string hsv)
        {
            // HSV text is "h,s,v": grey 128 has no hue or saturation and V = 128/255 ≈ 50.2 → 50;
            // 255, 0, 128 has hue 360 − 60 × 128/255 ≈ 329.9 → 330.
            var panel = new HsvColorPicker { SelectedColor = Color.FromArgb(r, g, b) };
            Assert.Equal(hsv, panel.RgbValue.ToText());
        }

        [Theory]
        [InlineData(0, 0, 0, "0,0,0,100")]
        [InlineData(255, 255, 255, "0,0,0,0")]
        [InlineData(255, 128, 0, "0,50,100,0")]
        [InlineData(64, 32, 0, "0,13,25,75")]
        public void RgbToCmyk(int r, int g, int b, string cmyk)
        {
            // Expected values fit C = 1 − R/255 − K with no division by 1 − K: for 64, 32, 0, K =
            // 1 − 64/255 ≈ 0.749 → 75, M ≈ 0.875 − 0.749 → 13, Y ≈ 1 − 0.749 → 25.
            var panel = new ColorInfoPanel { SelectedColor = Color.FromArgb(r, g, b) };
            Assert.Equal(cmyk, panel.ColorValues.ToCommaString());
        }

        [Theory]
        [InlineData(255, 0, 0, "0x0000FF", "FF0000")]
        [InlineData(10, 11, 200, "0xC80B0A", "0A0BC8")]
        public void HexTextIsBlueFirstAndHtmlTextIsRedFirst(int r, int g, int b, string hex, string html)
        {
            var hexBox = new HexColorBox { Color = Color.FromArgb(r, g, b) };
            var htmlBox = new HtmlColorBox { SelectedColor = Color.FromArgb(r, g, b) };
            // For 10, 11, 200 the hex text reverses the bytes to C8 0B 0A while the HTML text
            // keeps 0A 0B C8.
            Assert.Equal(hex, hexBox.ValueText);
            Assert.Equal(html, htmlBox.HtmlText);
        }
    }
}
