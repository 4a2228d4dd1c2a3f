using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Capturer.Image;
using ScreenDiscoverer.Utils;
using Xunit;

namespace ScreenDiscoverer.Tests
{
    public class CaptureTests
    {
        internal static string NewFolder()
        {
            // A fresh GUID-named folder under the temp path gives each test its own empty
            // directory, so automatic numbering starts at 1.
            string folder = Path.Combine(Path.GetTempPath(), "capture-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Runs the action on the first open form of type T once the modal loop idles.</summary>
        internal static void WhenShown<T>(Action<T> action, string text = null) where T : Form
        {
            // Declared before it is assigned so the delegate can unsubscribe itself.
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && (text == null || form.Text == text))
                    {
                        // Unsubscribing before the action makes it run once; until a matching
                        // visible form appears the handler stays and checks again on each idle.
                        Application.Idle -= idle;
                        action((T)form);
                        return;
                    }
                }
            };
            Application.Idle += idle;
        }

        internal static void Mouse(Control control, string handler, int x, int y)
        {
            // Left button, one click, at client x and y, passed to the named handler.
            TestForms.Raise(control, handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private static Bitmap Picture()
        {
            // A 40 × 30 teal bitmap serves as the picture the output tests store.
            var bitmap = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.Teal);
            return bitmap;
        }

        [Fact]
        public void ScreenSourceCapturesTheWholeScreen()
        {
            // The Screen source captures the primary screen at its full size.
            var input = new ImageCapturer2(new SettingsInput { Source = Sources.Screen });
            Assert.True(input.Capture());
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, ((Bitmap)input.Image).Size);
        }

        [Fact]
        public void FixedRegionSourceCapturesTheOnScreenPartAndLeavesTheRestBlack()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            using (var window = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, BackColor = Color.FromArgb(200, 30, 40),
                Bounds = new Rectangle(screen.Right - 100, screen.Bottom - 100, 100, 100), ShowInTaskbar = false })
            {
                window.Show();
                TestForms.Pump(200);
                // The region starts 80 pixels left of and 74 above the screen's corner and is 200
                // × 150, so only its top-left 80 × 74 lies on screen, inside the red window.
                var input = new ImageCapturer2(new SettingsInput { Source = Sources.FixedRegion, Rectangle = new Rectangle(screen.Right - 80, screen.Bottom - 74, 200, 150) });
                Assert.True(input.Capture());
                var image = (Bitmap)input.Image;
                Assert.Equal(new Size(200, 150), image.Size);
                // (79, 73) is the last on-screen pixel and shows the window's red; one step right
                // or down is off screen and must be black.
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), image.GetPixel(79, 73).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(80, 73).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(79, 74).ToArgb());
            }
        }

        [Fact]
        public void RegionSourceTakesTheDraggedRectangleAndKeepsIt()
        {
            var settings = new SettingsInput { Source = Sources.Region };
            // The drag runs from (110, 70) back to (10, 20) and must give the rectangle from the
            // smaller corner, 100 × 50.
            WhenShown<RegionPicker>(picker =>
            {
                Mouse(picker, "OnMouseDown", 110, 70);
                Mouse(picker, "OnMouseMove", 50, 40);
                Mouse(picker, "OnMouseUp", 10, 20);
            });
            var input = new ImageCapturer2(settings);
            Assert.True(input.Capture());
            // The picked rectangle is written into the settings object passed in.
            Assert.Equal(new Rectangle(10, 20, 100, 50), settings.Rectangle);
            Assert.Equal(new Size(100, 50), ((Bitmap)input.Image).Size);
        }

        [Fact]
        public void WindowSourceTakesTheWindowOfAnotherProgramUnderTheMouseAndEscapeCancels()
        {
            // Another program's window: a green borderless form shown by Mono's C# shell.
            Rectangle bounds = new Rectangle(600, 400, 200, 100);
            Color green = Color.FromArgb(40, 160, 90);
            // The window belongs to a separate process, so the picker has to find it among another
            // program's windows.
            using (Process other = Process.Start(new ProcessStartInfo("csharp", "-r:System.Windows.Forms -r:System.Drawing -e \"System.Windows.Forms.Application.Run(new System.Windows.Forms.Form { "
                + "FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, StartPosition = System.Windows.Forms.FormStartPosition.Manual, "
                + "Bounds = new System.Drawing.Rectangle(600, 400, 200, 100), BackColor = System.Drawing.Color.FromArgb(40, 160, 90) });\"") { UseShellExecute = false }))
            {
                try
                {
                    // Polls the window's centre pixel, (700, 450), up to 300 times 50 ms apart,
                    // about 15 seconds, until the other program has painted its green.
                    for (int i = 0; i < 300 && CaptureHelper.CaptureScreenArea(new Rectangle(700, 450, 1, 1)).GetPixel(0, 0).ToArgb() != green.ToArgb(); i++)
                        System.Threading.Thread.Sleep(50);
                    var settings = new SettingsInput { Source = Sources.Window };
                    // (620, 420) lies inside the other window's bounds.
                    WhenShown<WindowPicker>(picker => Mouse(picker, "OnMouseUp", bounds.X + 20, bounds.Y + 20));
                    var input = new ImageCapturer2(settings);
                    Assert.True(input.Capture());
                    // The picked rectangle must equal the window's bounds exactly, and every
                    // captured pixel must be green, so no border or neighbour is included.
                    Assert.Equal(bounds, settings.Rectangle);
                    var image = (Bitmap)input.Image;
                    for (int y = 0; y < bounds.Height; y++)
                        for (int x = 0; x < bounds.Width; x++)
                            Assert.Equal(green.ToArgb(), image.GetPixel(x, y).ToArgb());

                    // Escape on the picker cancels, and Capture then reports false.
                    WhenShown<WindowPicker>(picker => TestForms.Raise(picker, "OnKeyDown", new KeyEventArgs(Keys.Escape)));
                    Assert.False(new ImageCapturer2(new SettingsInput { Source = Sources.Window }).Capture());
                }
                finally
                {
                    // Kill runs in finally so the other program ends even when an assert fails.
                    other.Kill();
                }
            }
        }

        [Fact]
        public void ClipboardOutputCopiesTheImage()
        {
            var output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.Clipboard }, null);
            // CanSave is called before Store, as in the other output tests, but its result is not
            // checked here.
            output.CanSave();
            Assert.True(output.Store(Picture()));
            Assert.True(output.IsSaved);
            Assert.Equal("Clipboard", output.DisplayName);
        }

        [Theory]
        [InlineData(ImageFormats.Bmp)]
        [InlineData(ImageFormats.Gif)]
        [InlineData(ImageFormats.Jpeg)]
        [InlineData(ImageFormats.Png)]
        [InlineData(ImageFormats.Tiff)]
        public void FileOutputSavesInTheChosenFormat(ImageFormats format)
        {
            string folder = NewFolder();
            var settings = new SettingsOutput { Destination = Destinations.File, saveFileNameMode = FileNameModes.Auto,
                saveSaveFolder = folder, savePrefix = "shot", saveIndexDigits = 2, saveFormat = format };
            var output = new ImageCapturer3(settings, null);
            Assert.True(output.CanSave());
            Assert.True(output.Store(Picture()));
            string file = Path.Combine(folder, "shot01" + settings.GetExtensionSave());
            // Indexing by (int)format − 1 holds only while Bmp to Tiff are numbered 1 to 5 in this
            // order; the saved file's RawFormat GUID shows which encoder wrote it.
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
            using (var saved = System.Drawing.Image.FromFile(file))
                Assert.Equal(formats[(int)format - 1].Guid, saved.RawFormat.Guid);
        }

        [Fact]
        public void FileOutputWithAFixedNameSavesThatFile()
        {
            string folder = NewFolder();
            var output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.File, saveFileNameMode = FileNameModes.Fixed,
                saveSaveFolder = folder, saveFileName = "capture", saveFormat = ImageFormats.Png }, null);
            output.CanSave();
            Assert.True(output.Store(Picture()));
            Assert.True(File.Exists(Path.Combine(folder, "capture.png")));
        }

        [Fact]
        public void PrinterOutputWithoutAPrinterSaysSo()
        {
            string message = null;
            // A failure shows a message box titled Error; the queued action records the title and
            // closes the box so Store can return.
            WhenShown<Form>(box => { message = box.Text; box.Close(); }, "Error");
            var output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.Printer }, null);
            output.CanSave();
            output.Store(Picture());
            Assert.Equal("Error", message);
            Assert.False(output.CanPrint);

            // A chosen printer's saved settings, driver-private bytes included, are handed on; there is no such printer here.
            var devMode = new PrinterNative.DEVMODE { dmSize = (short)System.Runtime.InteropServices.Marshal.SizeOf(typeof(PrinterNative.DEVMODE)), dmDriverExtra = 8 };
            output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.Printer, printUsedefaultPrinter = false,
                printDeviceName = "Office", printDevMode = devMode, printDevModeEx = new byte[8] }, null);
            output.CanSave();
            // No printer named Office exists, so Store returns false.
            Assert.False(output.Store(Picture()));
        }

        [Fact]
        public void MailOutputSendsTheImageAsAttachment()
        {
            string folder = NewFolder();
            // The variable lets MAPIMail.Login succeed and points messages at this folder; it
            // stays set for the rest of the process.
            Environment.SetEnvironmentVariable(Components.MAPIMail.FolderVariable, folder);
            var output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.Mail, mailAskFileFormat = false,
                mailFormat = ImageFormats.Png, mailTo = "someone@example.org", mailSubject = "Capture", mailBody = "See it." }, null);
            output.CanSave();
            Assert.True(output.Store(Picture()));
            // The first .eml in the fresh folder is the one message sent; its headers and
            // attachment name are checked as text.
            string message = File.ReadAllText(Directory.GetFiles(folder, "*.eml")[0]);
            Assert.Contains("To: someone@example.org", message);
            Assert.Contains("Subject: Capture", message);
            // The attachment is named ScreenDiscoverer plus the mail format's extension.
            Assert.Contains("filename=\"ScreenDiscoverer.png\"", message);
        }

        [Fact]
        public void SettingsDialogKeepsWhatOkApplies()
        {
            var capturer = new CapturerController();
            capturer.VisibilityChanged += delegate { };
            var settings = capturer.Settings;
            WhenShown<ScreenDiscoverer.Capturer.SettingsForm>(dialog => dialog.AcceptButton.PerformClick());
            // OK on the untouched dialog yields configured settings with a Screen source and a
            // Clipboard destination.
            Assert.True(capturer.ShowSettingsDialog(false));
            Assert.True(settings.IsConfigured());
            Assert.Equal(Sources.Screen, settings.Image.Input.Source);
            Assert.Equal(Destinations.Clipboard, settings.Image.Output.Destination);

            // Changes made to the settings beforehand must survive a second OK, so the dialog
            // starts from these values and writes them back.
            settings.Image.Input.Source = Sources.FixedRegion;
            settings.Image.Input.Rectangle = new Rectangle(1, 2, 30, 40);
            settings.Image.Output.Destination = Destinations.File;
            settings.Image.Output.saveFormat = ImageFormats.Jpeg;
            settings.Image.Output.saveFileNameMode = FileNameModes.Auto;
            settings.Image.Output.saveSaveFolder = "/tmp";
            settings.ShowPreview = true;
            WhenShown<ScreenDiscoverer.Capturer.SettingsForm>(dialog => dialog.AcceptButton.PerformClick());
            Assert.True(capturer.ShowSettingsDialog(false));
            // The asserts read the object taken before the first dialog, so the results land in
            // that same object.
            Assert.Equal(Sources.FixedRegion, settings.Image.Input.Source);
            Assert.Equal(new Rectangle(1, 2, 30, 40), settings.Image.Input.Rectangle);
            Assert.Equal(ImageFormats.Jpeg, settings.Image.Output.saveFormat);
            Assert.Equal(FileNameModes.Auto, settings.Image.Output.saveFileNameMode);
            Assert.True(settings.ShowPreview);
        }

        [Fact]
        public void CaptureWithShowPreviewGoesToThePreviewWindow()
        {
            var capturer = new CapturerController();
            capturer.VisibilityChanged += delegate { };
            capturer.Settings.CapturerMode = CapturerModes.Image;
            capturer.Settings.ShowPreview = true;
            capturer.Settings.Image.Input.Source = Sources.Screen;
            capturer.Settings.Image.Output.Destination = Destinations.Clipboard;
            // With ShowPreview on, a capture that succeeds makes the controller visible.
            Assert.True(capturer.Capture(false));
            Assert.True(capturer.IsVisible);
            bool asked = false;
            WhenShown<Form>(box => { asked = true; box.Close(); }, "Warning");
            // ConfirmClose asks with a box titled Warning; the queued action notes it and closes
            // it.
            capturer.ConfirmClose();
            Assert.True(asked);
            // Hides the preview before the next capture.
            capturer.IsVisible = false;

            // A mode with no capturer of its own captures nothing.
            capturer.Settings.CapturerMode = CapturerModes.Text;
            Assert.False(capturer.Capture(false));
        }
    }
}
