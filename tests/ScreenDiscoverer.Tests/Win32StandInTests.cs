/*
 * Tests screen sampling by ColorPicker2 and ZoomerControl against a shown window of known colours.
 * ShowWindow paints a blue borderless window with a red panel, and each test reads the pixels on
 * both sides of the corner where red begins, at 150,150.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BrataRex;
using Xunit;
using static ScreenDiscoverer.Tests.TestForms;

namespace ScreenDiscoverer.Tests
{
    public class Win32StandInTests
    {
        private static readonly Color Blue = Color.FromArgb(20, 40, 200);
        private static readonly Color Red = Color.FromArgb(210, 30, 10);

        // A blue window at 100,100 whose lower right quarter, from screen point 150,150 on, is red.
        private static Form ShowWindow()
        {
            var form = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual,
                Bounds = new Rectangle(100, 100, 100, 100), BackColor = Blue, ShowInTaskbar = false };
            // With no border the client origin is the window's location, so the panel at 50,50
            // covers screen 150..199.
            form.Controls.Add(new Panel { Bounds = new Rectangle(50, 50, 50, 50), BackColor = Red });
            form.Show();
            // Gives the window time to paint before the screen is read.
            Pump(400);
            return form;
        }

        [Fact]
        public void SampleScreenColorReadsThePixelOfAShownWindow()
        {
            using (ShowWindow())
            {
                // Made without its constructor, which needs the BrataRex resources; SampleScreenColor reads no field.
                var picker = (ColorPicker2)FormatterServices.GetUninitializedObject(typeof(ColorPicker2));
                // Its finalizer is suppressed, as this object never ran its constructor.
                GC.SuppressFinalize(picker);
                // 149,149 is the last blue pixel before the corner, and 150,150 the first red one.
                Assert.Equal(Blue.ToArgb(), picker.SampleScreenColor(new Point(149, 149)).ToArgb());
                Assert.Equal(Red.ToArgb(), picker.SampleScreenColor(new Point(150, 150)).ToArgb());
            }
        }

        [Fact]
        public void ZoomerCapturesTheAreaAroundItsOffsetAtTheZoomRate()
        {
            using (ShowWindow())
            using (var zoomer = new ZoomerControl())
            {
                zoomer.ZoomLevel = 2;
                zoomer.Size = new Size(40, 30);
                // 20 x 15 screen pixels centred on 150,150: from 140,143 on.
                zoomer.ViewOffset = new Point(150, 150);

                Bitmap zoomed = zoomer.ZoomedImage, thumbnail = zoomer.ThumbnailImage;
                // The zoomed image is 42 x 32, two pixels larger than the control each way; at
                // rate 2 its pixel 20,14 is source pixel 10,7, which is screen 150,150.
                Assert.Equal(new Size(42, 32), zoomed.Size);
                Assert.Equal(Blue.ToArgb(), zoomed.GetPixel(19, 13).ToArgb());
                Assert.Equal(Red.ToArgb(), zoomed.GetPixel(20, 14).ToArgb());
                // The thumbnail holds one pixel per screen pixel: 10,7 is screen 150,150 and 9,6
                // is 149,149.
                Assert.Equal(new Size(20, 15), thumbnail.Size);
                Assert.Equal(Blue.ToArgb(), thumbnail.GetPixel(9, 6).ToArgb());
                Assert.Equal(Red.ToArgb(), thumbnail.GetPixel(10, 7).ToArgb());
            }
        }
    }
}
