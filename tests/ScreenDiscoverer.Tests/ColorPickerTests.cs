/*
 * Tests ColorPickerForm end to end: picking a colour from a shown window, storing it in the
 * palette, round-tripping its settings through XML, and sending the picked colour to external
 * programs. Calls that open modal windows run inside WithModals. Its timer ticks in the modal loop
 * on the same thread, clicks the ScreenPickerDialog at a given point and closes each message box,
 * handing back their texts for the asserts. StartFakeProcess puts a copy of /bin/sleep under a
 * chosen file name, so that a lookup of running processes by that name finds it. Each test kills
 * that process and waits for its exit before asserting, so no later test still sees it running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrataRex;
using ScreenDiscoverer.ColorPicker;
using ScreenDiscoverer.Utils;
using Xunit;
using static ScreenDiscoverer.Tests.TestForms;

namespace ScreenDiscoverer.Tests
{
    public class ColorPickerTests
    {
        // Runs body while a timer acts on each modal window this thread opens: the screen picker is clicked at
        // pickAt, message boxes are closed. Returns the texts of the message boxes shown.
        private static List<string> WithModals(Action body, Point pickAt = default(Point))
        {
            var messages = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, which ShowDialog keeps
            // pumping while body waits, so it reaches the dialogs that block body; at 100 ms a
            // dialog is acted on within about a tenth of a second of showing.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form[] forms;
                // Copied before the loop because picking in the dialog or closing a box changes
                // Application.OpenForms while it would be enumerated.
                try { forms = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)); }
                catch (InvalidOperationException) { return; } // changed by another test's thread: next tick
                foreach (Form f in forms)
                {
                    // Forms of another thread are left alone, as touching them from here would be
                    // a cross-thread call; hidden ones show nothing to answer.
                    if (!f.Visible || f.InvokeRequired)
                        continue;
                    // A left-button up at pickAt is what ends the picker; pickAt is 0,0 when the
                    // caller gives none.
                    if (f is ScreenPickerDialog)
                        Raise(f, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, pickAt.X, pickAt.Y, 0));
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The box is matched by its type name and every non-public string field is
                        // collected, so one box can add more than one entry; the tests therefore
                        // check with Assert.Contains or Assert.Empty, never an exact list.
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (fi.FieldType == typeof(string))
                                messages.Add((string)fi.GetValue(f));
                        // Setting DialogResult on a modal form closes it and returns from its
                        // ShowDialog, so body continues.
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            // Disposed in finally so the timer stops even when body throws; a timer left running
            // would act on the windows of later tests.
            try { body(); }
            finally { timer.Dispose(); }
            return messages;
        }

        private static Process StartFakeProcess(string name)
        {
            // A fresh GUID folder per call, so two processes of the same name never share a path
            // and File.Copy never meets an existing file.
            string path = Path.Combine(Path.GetTempPath(), "cpt-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The process name comes from the executable's file name, so the copy runs under the
            // looked-up name; the argument "30" keeps it alive for 30 seconds, longer than the
            // test.
            File.Copy("/bin/sleep", path);
            Process process = Process.Start(path, "30");
            // Process.Start can return before the child runs under its own name.
            for (int i = 0; i < 100 && Process.GetProcessesByName(name).Length == 0; i++)
                System.Threading.Thread.Sleep(20);
            // The wait gives up after 100 tries of 20 ms, about two seconds, and returns the
            // process even if it is still not found by name.
            return process;
        }

        [Fact]
        public void PickFromScreenTakesTheColourAtThePickedPoint()
        {
            // The picker as the bar's start creates and wires it, to the zoomer among others.
            using (var window = new Form { BackColor = Color.FromArgb(40, 160, 90), FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(1000, 800, 200, 150), TopMost = true })
            using (MainForm main = StartBehindTheLicenceCheck())
            using (var picker = Field<ColorPickerForm>(main, "colorPicker"))
            using (var zoomer = Field<ScreenDiscoverer.Zooomer.ZooomerForm>(main, "zooomer"))
            {
                // The window spans 1000..1199 by 800..949 on the screen, so the pick point
                // 1080,850 lies inside it; Pump lets it paint before the screen is read.
                window.Show();
                Pump(250);
                bool picked = false;
                // PickColorFromScreen opens the ScreenPickerDialog modally, and WithModals clicks
                // it at 1080,850.
                WithModals(() => picked = picker.PickColorFromScreen(), new Point(1080, 850));
                Assert.True(picked);
                // Compared through ToArgb because Color equality also weighs name and known-colour
                // state, while the pixel must match by value only.
                Assert.Equal(Color.FromArgb(40, 160, 90).ToArgb(), picker.Picker.PickedColor.ToArgb());
                // After a screen pick the picker is left in dragging mode, and the zoomer it was
                // wired to has grabbing off.
                Assert.Equal(PickModes.pmDragging, picker.PickMode);
                Assert.False(zoomer.GrabEnabled);
            }
        }

        [Fact]
        public void PaletteStoresTheColourAndClears()
        {
            using (var picker = new ColorPickerForm())
            {
                picker.Show();
                // After the form's autoscale every cell still lies inside the palette.
                foreach (ColorCell cell in picker.Colors.Cells)
                    Assert.True(picker.Colors.ClientRectangle.Contains(cell.Bounds), cell.Index + " at " + cell.Bounds);
                picker.Picker.PickedColor = Color.FromArgb(200, 10, 20);
                // Looked up by control name; a missing name gives null, and PerformClick then
                // throws.
                Button store = (Button)picker.Controls["btnStoreColor"], clear = (Button)picker.Controls["btnClearPalette"];
                store.PerformClick();
                // With an empty palette the stored colour lands in the first cell, [0, 0].
                Assert.Equal(Color.FromArgb(200, 10, 20).ToArgb(), picker.Colors.Cells[0, 0].FillColor.ToArgb());
                clear.PerformClick();
                // Clearing leaves the cells with Color.Empty as their fill.
                Assert.True(picker.Colors.Cells[0, 0].FillColor.IsEmpty);
            }
        }

        [Fact]
        public void SettingsSavedAsXmlApplyBackToTheWindow()
        {
            using (var picker = new ColorPickerForm { Location = new Point(120, 80), CopyTarget = CopyToTargets.AdobeIllustrator, PickMode = PickModes.pmTimer })
            using (var restored = new ColorPickerForm())
            {
                // The pushed fix button comes back below both as its own pushed state and as
                // TopMost.
                picker.FixButton.Pushed = true;
                var xml = new System.Xml.Serialization.XmlSerializer(typeof(FormColorPickerSettings));
                var stream = new MemoryStream();
                xml.Serialize(stream, new FormColorPickerSettings(picker));
                // Rewound before reading, since Deserialize would otherwise start at the end of
                // what was written.
                stream.Position = 0;
                ((FormColorPickerSettings)xml.Deserialize(stream)).ApplyTo(restored);
                Assert.Equal(new Point(120, 80), restored.Location);
                Assert.True(restored.TopMost && restored.FixButton.Pushed);
                Assert.Equal(CopyToTargets.AdobeIllustrator, restored.CopyTarget);
                Assert.Equal(PickModes.pmTimer, restored.PickMode);
            }
        }

        [Fact]
        public void SendsThePickedColourToPhotoshopWhenItRuns()
        {
            using (var picker = new ColorPickerForm())
            using (var photoshop = StartFakeProcess("photoshop"))
            {
                picker.Picker.PickedColor = Color.FromArgb(12, 34, 56);
                picker.CopyTarget = CopyToTargets.AdobePhotoshop;
                // Any message box is closed by WithModals instead of blocking; an empty list means
                // the copy showed no error box.
                var messages = WithModals(picker.CopyColorToTarget);
                // Killed and awaited before the asserts, so the process no longer runs when later
                // tests check for a running target.
                photoshop.Kill();
                photoshop.WaitForExit();
                Assert.Empty(messages);
                // The foreground channels are read back as doubles from static members of the type
                // library's application class.
                Assert.Equal(new double[] { 12, 34, 56 }, new[] { PhotoshopTypeLibrary.PhotoshopApplicationClass.ForegroundRed,
                    PhotoshopTypeLibrary.PhotoshopApplicationClass.ForegroundGreen, PhotoshopTypeLibrary.PhotoshopApplicationClass.ForegroundBlue });
            }
        }

        // The QuasaVia stand-in (libole32.so): selects or deselects its document's shape, as a click in the program would.
        [System.Runtime.InteropServices.DllImport("ole32.dll")]
        private static extern void QuasaViaSelectShape(int selected);

        [Fact]
        public void SendButtonFillsTheSelectedQuasaViaShapeWithThePickedColour()
        {
            using (var picker = new ColorPickerForm())
            using (var quasaVia = StartFakeProcess("coreldrw"))
            {
                // Selects the document's shape, which the send needs; without a selection the send
                // ends in the "No shapes selected" message.
                QuasaViaSelectShape(1);
                try
                {
                    picker.Picker.PickedColor = Color.FromArgb(200, 100, 50);
                    // The private toolbar button's OnClick runs the same path as a user's click,
                    // with no CopyTarget set beforehand.
                    var messages = WithModals(() => Raise(Field<BitmapButton>(picker, "tbbColorToQuasaVia"), "OnClick", EventArgs.Empty));
                    quasaVia.Kill();
                    quasaVia.WaitForExit();
                    Assert.Empty(messages);
                    QuasaVia.Color fill = new QuasaVia.ApplicationClass().ActiveShape.Fill.UniformColor;
                    Assert.Equal(new[] { 200, 100, 50 }, new[] { fill.RGBRed, fill.RGBGreen, fill.RGBBlue });
                }
                finally
                {
                    // Deselected in finally so the QuasaVia case of SendingEndsInItsMessage, which
                    // expects no selection, is not affected by this test.
                    QuasaViaSelectShape(0);
                }
            }
        }

        [Theory]
        [InlineData(CopyToTargets.AdobeIllustrator, "illustrator", "No documents opened in Adobe Illustrator")]
        [InlineData(CopyToTargets.QuasaVia, "coreldrw", "Unable to copy color to QuasaVia. No shapes selected.")]
        [InlineData(CopyToTargets.AdobePhotoshop, null, "Unable to copy color. Target program is not running.")]
        public void SendingEndsInItsMessage(CopyToTargets target, string process, string message)
        {
            using (var picker = new ColorPickerForm())
            using (var running = process == null ? null : StartFakeProcess(process))
            {
                picker.CopyTarget = target;
                var messages = WithModals(picker.CopyColorToTarget);
                if (running != null)
                {
                    running.Kill();
                    running.WaitForExit();
                }
                // Contains rather than equality, as each box can add more than one string.
                Assert.Contains(message, messages);
            }
        }
    }
}
