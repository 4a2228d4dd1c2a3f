using System;
using System.Drawing.Imaging;
using ScreenDiscoverer.Utils;

namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// Image capturer output settings: destination, file saving, mail and printing
	/// </summary>
	public class SettingsOutput : ICloneable
	{
		public Destinations Destination = Destinations.None;

		public FileNameModes saveFileNameMode = FileNameModes.Ask;
		public decimal saveIndexDigits = 4;
		public string saveSaveFolder = "";
		public string savePrefix = "";
		public string saveFileName = "";
		public ImageFormats saveFormat = ImageFormats.None;
		public decimal saveJPEGQuality = 75;
		public EncoderValue saveTIFFCompression = EncoderValue.CompressionLZW;

		public bool mailAskFileFormat = true;
		public ImageFormats mailFormat = ImageFormats.Bmp;
		public decimal mailJPEGQuality = 75;
		public EncoderValue mailTIFFCompression = EncoderValue.CompressionLZW;
		public string mailTo = "";
		public string mailSubject = "";
		public string mailBody = "";

		public bool printUsedefaultPrinter = true;
		public string printDeviceName = "";
		public string printPaperName = "";
		public PrinterNative.DEVMODE printDevMode;
		public byte[] printDevModeEx = null;
		public int printMarginLeft = 0;
		public int printMarginRight = 0;
		public int printMarginTop = 0;
		public int printMarginBottom = 0;
		public BrataRex.ImageBox.ImagePositions printImagePosition = BrataRex.ImageBox.ImagePositions.ipLeftUp;

		public SettingsOutput() {}

		/// <summary>
		/// File extension with its dot, as in the save dialog's filter: ".bmp", ".gif", ".jpg", ".png", ".tif"
		/// </summary>
		public string GetExtension(ImageFormats format)
		{
			switch (format)
			{
				case ImageFormats.Bmp: return ".bmp";
				case ImageFormats.Gif: return ".gif";
				case ImageFormats.Jpeg: return ".jpg";
				case ImageFormats.Png: return ".png";
				case ImageFormats.Tiff: return ".tif";
			}
			return "";
		}

		public string GetExtensionSave()
		{
			return GetExtension(saveFormat);
		}

		public string GetExtensionMail()
		{
			return GetExtension(mailFormat);
		}

		/// <summary>
		/// A destination is chosen; a file needs a format, and a folder unless the name is asked for each time
		/// </summary>
		public bool IsConfigured()
		{
			switch (Destination)
			{
				case Destinations.None:
					return false;
				case Destinations.File:
					if (saveFormat == ImageFormats.None)
						return false;
					if (saveFileNameMode == FileNameModes.Ask)
						return true;
					if (saveSaveFolder == "")
						return false;
					return saveFileNameMode != FileNameModes.Fixed || saveFileName != "";
			}
			return true;
		}

		/// <summary>
		/// Copies these settings into the given object
		/// </summary>
		public void Configure(SettingsOutput settings)
		{
			foreach (System.Reflection.FieldInfo field in typeof(SettingsOutput).GetFields())
				field.SetValue(settings, field.GetValue(this));
			if (printDevModeEx != null)
				settings.printDevModeEx = (byte[])printDevModeEx.Clone();
		}

		public object Clone()
		{
			SettingsOutput clone = new SettingsOutput();
			Configure(clone);
			return clone;
		}
	}
}
