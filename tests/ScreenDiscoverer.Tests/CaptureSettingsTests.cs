/*
 * Checks the capture settings' rules without capturing anything: when input, output and the whole
 * capturer count as configured, which extension each image format gets, how automatic file names
 * are numbered, and that Clone and Configure copy in the right direction. Most cases are table
 * rows pairing inputs with the expected outcome.
 */
using System.Drawing;
using System.IO;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Capturer.Image;
using Xunit;

namespace ScreenDiscoverer.Tests
{
    public class CaptureSettingsTests
    {
        [Theory]
        [InlineData(Sources.None, 0, false)]
        [InlineData(Sources.Screen, 0, true)]
        [InlineData(Sources.Window, 0, true)]
        [InlineData(Sources.FixedRegion, 0, false)]
        [InlineData(Sources.FixedRegion, 50, true)]
        public void InputIsConfiguredWithASourceAndForAFixedRegionItsRectangle(Sources source, int size, bool configured)
        {
            // The rectangle matters only for FixedRegion, where 0 × 0 leaves it unconfigured and
            // 50 × 50 suffices; Screen and Window need none, and None is never configured.
            var input = new SettingsInput { Source = source, Rectangle = new Rectangle(5, 5, size, size) };
            Assert.Equal(configured, input.IsConfigured());
        }

        [Theory]
        [InlineData(Destinations.None, ImageFormats.Png, FileNameModes.Auto, "/tmp", "", false)]
        [InlineData(Destinations.Clipboard, ImageFormats.None, FileNameModes.None, "", "", true)]
        [InlineData(Destinations.File, ImageFormats.None, FileNameModes.Ask, "", "", false)]
        [InlineData(Destinations.File, ImageFormats.Png, FileNameModes.Ask, "", "", true)]
        [InlineData(Destinations.File, ImageFormats.Png, FileNameModes.Auto, "", "", false)]
        [InlineData(Destinations.File, ImageFormats.Png, FileNameModes.Auto, "/tmp", "", true)]
        [InlineData(Destinations.File, ImageFormats.Png, FileNameModes.Fixed, "/tmp", "", false)]
        [InlineData(Destinations.File, ImageFormats.Png, FileNameModes.Fixed, "/tmp", "shot", true)]
        public void OutputIsConfiguredWithADestinationAndWhatAFileNeeds(Destinations destination, ImageFormats format, FileNameModes mode, string folder, string name, bool configured)
        {
            // Rows trace the output rule: None fails; Clipboard needs nothing else; File needs a
            // format, then Ask is enough, Auto also needs a folder, and Fixed needs a folder and a
            // file name.
            var output = new SettingsOutput { Destination = destination, saveFormat = format, saveFileNameMode = mode, saveSaveFolder = folder, saveFileName = name };
            Assert.Equal(configured, output.IsConfigured());
            var settings = new CapturerSettings { CapturerMode = CapturerModes.Image };
            settings.Image.Input.Source = Sources.Screen;
            settings.Image.Output = output;
            // The same output inside Image-mode settings with a Screen source gives the same
            // answer, so here the whole check turns on the output.
            Assert.Equal(configured, settings.IsConfigured());
        }

        [Fact]
        public void CapturerWithoutAModeIsNotConfigured()
        {
            var settings = new CapturerSettings();
            settings.Image.Input.Source = Sources.Screen;
            settings.Image.Output.Destination = Destinations.Clipboard;
            // Input and output both pass, yet without a CapturerMode the settings stay
            // unconfigured until Image is chosen.
            Assert.False(settings.IsConfigured());
            settings.CapturerMode = CapturerModes.Image;
            Assert.True(settings.IsConfigured());
        }

        [Theory]
        [InlineData(ImageFormats.Bmp, ".bmp")]
        [InlineData(ImageFormats.Gif, ".gif")]
        [InlineData(ImageFormats.Jpeg, ".jpg")]
        [InlineData(ImageFormats.Png, ".png")]
        [InlineData(ImageFormats.Tiff, ".tif")]
        public void ExtensionFollowsTheFormat(ImageFormats format, string extension)
        {
            // Save and mail formats are separate fields; both map Jpeg to .jpg and Tiff to .tif.
            var output = new SettingsOutput { saveFormat = format, mailFormat = format };
            Assert.Equal(extension, output.GetExtensionSave());
            Assert.Equal(extension, output.GetExtensionMail());
        }

        [Theory]
        [InlineData("shot", 3, 0, "shot001.png")]
        [InlineData("shot", 3, 2, "shot003.png")]
        [InlineData("", 1, 0, "1.png")]
        [InlineData("a-", 5, 1, "a-00002.png")]
        public void AutomaticNameTakesTheNextFreeNumberWithPrefixAndDigits(string prefix, int digits, int taken, string expected)
        {
            string folder = CaptureTests.NewFolder();
            // Numbers 1 to taken already exist, padded to the digit count, so the expected name
            // takes taken + 1: "shot", 3 digits, two taken gives shot003.png; an empty prefix with
            // one digit gives 1.png.
            for (int i = 1; i <= taken; i++)
                File.WriteAllText(Path.Combine(folder, prefix + i.ToString().PadLeft(digits, '0') + ".png"), "");
            var output = new ImageCapturer3(new SettingsOutput { Destination = Destinations.File, saveFileNameMode = FileNameModes.Auto,
                saveSaveFolder = folder, savePrefix = prefix, saveIndexDigits = digits, saveFormat = ImageFormats.Png }, null);
            Assert.True(output.CanSave());
            // Backslashes become slashes so the comparison holds whichever separator the path
            // uses.
            Assert.Equal(Path.Combine(folder, expected), output.FileName.Replace('\\', '/'));
        }

        [Fact]
        public void CloneIsIndependentAndConfigureCopiesIntoItsArgument()
        {
            var settings = new CapturerSettings { CapturerMode = CapturerModes.Image };
            settings.Image.Input.Rectangle = new Rectangle(1, 2, 3, 4);
            settings.Image.Output.mailTo = "a@example.org";
            settings.Image.Output.printDevModeEx = new byte[] { 1, 2 };
            // The clone changes a rectangle, a string and one byte of the array; the original
            // keeps all three, so the array is copied, not shared.
            var clone = (CapturerSettings)settings.Clone();
            clone.Image.Input.Rectangle = Rectangle.Empty;
            clone.Image.Output.mailTo = "b@example.org";
            clone.Image.Output.printDevModeEx[0] = 9;
            Assert.Equal(new Rectangle(1, 2, 3, 4), settings.Image.Input.Rectangle);
            Assert.Equal("a@example.org", settings.Image.Output.mailTo);
            Assert.Equal(1, settings.Image.Output.printDevModeEx[0]);

            // Configure copies the calling settings into its argument: the original now holds the
            // clone's empty rectangle and second address, and the clone keeps its own.
            clone.Image.Configure(settings.Image);
            Assert.Equal(Rectangle.Empty, settings.Image.Input.Rectangle);
            Assert.Equal("b@example.org", settings.Image.Output.mailTo);
            Assert.Equal("b@example.org", clone.Image.Output.mailTo);
        }
    }
}
