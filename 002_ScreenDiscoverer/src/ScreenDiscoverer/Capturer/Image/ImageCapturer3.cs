using ScreenDiscoverer.Utils;
using ScreenDiscoverer.Capturer.Preview;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace ScreenDiscoverer.Capturer.Image
{
	/// <summary>
	/// File save, copy to clipboard, printing, mail
	/// </summary>
	public class ImageCapturer3 : CapturerOutputBase
	{
        #region Variables

		/// <summary>
		/// Base settings
		/// </summary>
		private SettingsOutput settings = null;
		/// <summary>
		/// Working settings
		/// </summary>
		private SettingsOutput workSettings = null;

		/// <summary>
		/// Preview window
		/// </summary>
		private ScreenDiscoverer.Capturer.Preview.CapturePreviewForm preview = null;
		/// <summary>
		/// Real used FileName settings
		/// </summary>
		private string usedSaveFileName = "";
		
		/// <summary>
		/// Real used JPEG quality
		/// </summary>
		private decimal usedSaveJPEGQuality = 0;
		/// <summary>
		/// Real used TIFF compression
		/// </summary>
		private System.Drawing.Imaging.EncoderValue usedSaveTIFFCompression = System.Drawing.Imaging.EncoderValue.ColorTypeCMYK;

		/// <summary>
		/// False while storing; then the save dialog is skipped for generated file names
		/// </summary>
		private bool forceSaveDialog = true;

		/// <summary>
		/// Folder separator of the system ("\\" on Windows)
		/// </summary>
		private static readonly string SEP = Path.DirectorySeparatorChar.ToString();

		#endregion

		#region Constructors-Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="settings">Base settings</param>
		/// <param name="preview">preview window or null</param>
        public ImageCapturer3(SettingsOutput settings, ScreenDiscoverer.Capturer.Preview.CapturePreviewForm preview)
		{
			// The preview window is kept only when settings are supplied; with null settings a
			// default SettingsOutput is used and preview stays null.
			if (settings != null)
			{
				this.settings = settings;
				this.preview = preview;
			}
			else
				this.settings = new SettingsOutput();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Check settings and decide if it is possible and avail for use current destination
		/// </summary>
		/// <returns>true if can use and available</returns>
		public override bool IsConfigured()
		{
			return settings.IsConfigured();
		}
		/// <summary>
		/// Copies the settings into working settings and prepares the file name for the file destination
		/// </summary>
		/// <returns>true if the destination is a file and its name was prepared</returns>
		public override bool CanSave()
		{
			// Working settings are a fresh clone on every call, so dialog choices made during one
			// store (format, JPEG quality, TIFF compression) change only this copy, never the base
			// settings.
			workSettings = (SettingsOutput)settings.Clone();

			switch (settings.Destination)
			{
				// Only the file destination needs a name prepared in advance; every other
				// destination makes CanSave return false.
				case Destinations.File: return grabInformationForFile();
			}
			return false;
		}
		/// <summary>
		/// Sending image to the destination of working settings
		/// </summary>
		/// <param name="image">image as object</param>
		/// <returns>true if success</returns>
		public override bool Store(object image)
		{
			bool result = false;
			// While this flag is false, SaveAs reuses the prepared file name instead of always
			// asking, and asks before overwriting an existing file. It is set back to true
			// afterwards so that a direct call to SaveAs shows the dialog.
			forceSaveDialog = false;

			switch (workSettings.Destination)
			{
				case Destinations.Clipboard: result = CopyToClipboard(image); break;
				case Destinations.File: result = SaveAs(image); break;
				case Destinations.Mail: result = SendMail(image); break;
				case Destinations.Printer: result = Print(image); break;
			}

			forceSaveDialog = true;
			// Each destination method also sets Saved on success, so setting it here repeats that.
			if (result)
				Saved = true;
			return result;
		}
		/// <summary>
		/// Copies the image to the clipboard // workSettings - not used for 
		/// </summary>
		/// <param name="image">image as object</param>
		/// <returns>true if success</returns>
		public override bool CopyToClipboard(object image)
		{
			System.Drawing.Bitmap bitmapImage = (System.Drawing.Bitmap)image;
			try
			{
				// The second argument is false, so the bitmap is not kept on the clipboard after
				// the application exits. Any clipboard failure becomes a false result instead of
				// an exception.
				System.Windows.Forms.Clipboard.SetDataObject(bitmapImage,false);
			}
			catch(Exception)
			{
				return false;
			}
			Saved = true;
			return true;
		}
		
		#region File Name Generator methods

		/// <summary>
		/// Choose filename refreshing method
		/// </summary>
		/// <returns>refreshing result</returns>
		private string refreshSettingsSaveFileName()
		{
			// Ask mode returns an empty name, which later forces the save dialog in SaveAs.
			switch(settings.saveFileNameMode)
			{
				case FileNameModes.Auto: return refreshSaveFileName_AutoMode();
				case FileNameModes.Fixed: return refreshSaveFileName_FixedMode();
				default: return "";
			}
		}
		/// <summary>
		/// Auto filename generation mode
		/// </summary>
		/// <returns>final filename</returns>
		private string refreshSaveFileName_AutoMode()
		{
			
			int number = 0;
			string tempFileName = "";
			bool doNotOverwrite = false;

			// Tries numbered names starting at 1 until one is free both on disk and among captures
			// the preview window holds. With prefix "shot", 3 index digits and ".png", the first
			// candidate is folder\shot001.png, then shot002.png, and so on.
			do
			{
				number++;

				string tempNumString = number.ToString().PadLeft((int)workSettings.saveIndexDigits, '0');
				// A separator is added only when the folder does not already end with one.
				tempFileName = workSettings.saveSaveFolder + 
					( (workSettings.saveSaveFolder.Substring(workSettings.saveSaveFolder.Length-1, 1) != SEP) ? SEP:"" ) +
					workSettings.savePrefix + tempNumString;

				tempFileName += workSettings.GetExtensionSave();
				
				if(System.IO.File.Exists(tempFileName))
					doNotOverwrite = true;
				else
					doNotOverwrite = false;

				if(preview != null && preview.HasCaptureWithName(tempFileName))
					doNotOverwrite = true;
					
			} while (doNotOverwrite);

        
			return tempFileName;
		}
		/// <summary>
		/// Fixed filename generation mode
		/// </summary>
		/// <returns>final filename</returns>
		private string refreshSaveFileName_FixedMode()
		{
			
			// Folder comes from the working settings but the name and extension come from the base
			// settings; both are clones of the same values at this point.
			return 
				workSettings.saveSaveFolder + (workSettings.saveSaveFolder[workSettings.saveSaveFolder.Length-1] != SEP[0]? SEP : "")
				+ settings.saveFileName + settings.GetExtensionSave();
        }
		#endregion

		/// <summary>
		/// Showing save dialog
		/// </summary>
		/// <returns>true if success</returns>
		private bool showSaveDialog()
		{
			// Both buffers are capped at 256 characters, and 255 is passed as their length to
			// leave room for the terminator.
			System.Text.StringBuilder sb_File = new System.Text.StringBuilder(256,256);
			System.Text.StringBuilder sb_Exts = new System.Text.StringBuilder(256,256);
			sb_File.Append(usedSaveFileName);

			// Quality and compression are staged in fields so the hook forms can edit them while
			// the dialog is open; they are copied back only if the dialog succeeds.
			usedSaveJPEGQuality = workSettings.saveJPEGQuality;
			usedSaveTIFFCompression = workSettings.saveTIFFCompression;
			int filter_index = (int)workSettings.saveFormat;
			// Common-dialog filter format: description and pattern separated by NUL characters,
			// with the list ending in a double NUL. The filter index is 1-based, so BMP=1, GIF=2,
			// JPEG=3, PNG=4, TIFF=5, matching the constants in the hook procedures.
			string exts =	"Windows Bitmap (*.bmp)\0*.bmp\0" +
							"CompuServe GIF (*.gif)\0*.gif\0" +
							"JPEG Image (*.jpg)\0*.jpg\0" +
							
							"Portable Network Graphics (*.png)\0*.png\0" +
							
							"Tagged Image File (*.tif)\0*.tif\0" +
							"\0\0";

			
			// Without a preview window the dialog is owned by the desktop window.
			IntPtr pOwner = preview == null ? ScreenDiscoverer.Utils.NativeMethods.GetDesktopWindow() : preview.Handle;
			
			bool saveFileSuccessResult = HelperNative.GetSaveFileNameEx(
				pOwner,
				new HelperNative.PreviewCallbackHook_Procedure(FormatHasOptions),
				new HelperNative.OpenDialogHook_Procedure(ShowFormatOptions),
				exts,
				null,
				sb_File,
				255,
				sb_Exts,
				255,
				ref filter_index
				) != 0;

			if (!saveFileSuccessResult)
				return false;

			usedSaveFileName = sb_File.ToString();
			// The chosen filter index is cast straight to ImageFormats, so the enum values must
			// follow the filter order above.
			workSettings.saveFormat = (ImageFormats)filter_index;
			workSettings.saveJPEGQuality = usedSaveJPEGQuality;
			workSettings.saveTIFFCompression = usedSaveTIFFCompression;
			return true;
		}
		/// <summary>
		/// Save dialog's preview callback hook
		/// </summary>
		/// <param name="filter_index">preview filter index</param>
		/// <returns>1 if custom hook procedure should be called</returns>
		private uint FormatHasOptions(int filter_index)
		{
			// Returning 1 enables the extra settings hook only for formats that have encoder
			// options.
			if (filter_index == (int)ImageFormats.Jpeg || filter_index == (int)ImageFormats.Tiff) // if JPEG OR Tiff Selected // not used for PNG, GIF, BMP
			{
				return 1u;
			}
			else
			{
				return 0u;
			}

		}
		/// <summary>
		/// Hook on customly saving common dialog
		/// </summary>
		/// <param name="filter_index">filter index to react on</param>
		/// <returns>always 0</returns>
		private uint ShowFormatOptions(int filter_index)
		{
			switch (filter_index)
			{
				case (int)ImageFormats.Jpeg: // JPEG qualuty
				{
					// Cancelling the form leaves the staged quality unchanged.
					JpegSettingsForm jpg = new JpegSettingsForm(usedSaveJPEGQuality);
					if (jpg.ShowDialog() == DialogResult.OK) // Quality selected
					{
						usedSaveJPEGQuality = jpg.GetCompression();
					}
					jpg.Dispose();
					break;
				} // JPEG qualuty
				case (int)ImageFormats.Tiff:
				{
					TiffSettingsForm tif = new TiffSettingsForm(usedSaveTIFFCompression);
					if (tif.ShowDialog() == DialogResult.OK) // Compression selected
					{
						usedSaveTIFFCompression = tif.GetCompressionValue();
					}
					tif.Dispose();
					break;
				}
			}

			return 0u;
		}
		/// <summary>
		/// Actually save file as: called from Store
		/// </summary>
		/// <param name="image">bitmap image to save</param>
		/// <returns>true if success</returns>
		public override bool SaveAs(object image)
		{
			System.Drawing.Bitmap bitmapImage = (System.Drawing.Bitmap)image;

			//Proceed settings
			if((usedSaveFileName == "")||(forceSaveDialog)||(settings.saveFileNameMode == FileNameModes.Ask))
			{
				if(!showSaveDialog())
				{
					return false;
				}
			}

			System.Drawing.Imaging.ImageCodecInfo ici = null;
			System.Drawing.Imaging.EncoderParameters parEncoderParams = null;
			switch(workSettings.saveFormat)
			{
				case ImageFormats.Bmp: ici = GetEncoderInfo("image/bmp");break;
				case ImageFormats.Gif: ici = GetEncoderInfo("image/gif");break;
				// Only JPEG and TIFF get encoder parameters; the other formats are saved with null
				// parameters, which uses encoder defaults.
				case ImageFormats.Jpeg: ici = GetEncoderInfo("image/jpeg");parEncoderParams = Set_JPEG_Quality((long)workSettings.saveJPEGQuality);break;
				case ImageFormats.Tiff: ici = GetEncoderInfo("image/tiff");parEncoderParams = Set_TIF_Compression((long)workSettings.saveTIFFCompression);break;
				case ImageFormats.Png: ici = GetEncoderInfo("image/png");break;
			}

			if(ici != null) 
			{
				try
				{
					// Only generated names inside Store get this prompt; names picked in the
					// dialog are left to the dialog itself.
					if( workSettings.saveFileNameMode != FileNameModes.Ask && forceSaveDialog==false )
					{
						if ( File.Exists( usedSaveFileName ) )
						{
							if ( MessageBox.Show( 
								usedSaveFileName + " already exists.\r\n Do you want to replace it?",
								"Save file", 
								MessageBoxButtons.YesNo, 
								MessageBoxIcon.Warning )
								== DialogResult.No ) 
							{
								return false;
							}
						}
					}
					bitmapImage.Save(
						usedSaveFileName,
						ici,
						parEncoderParams);
				}
				catch(Exception)
				{
					// Any save failure, such as an invalid path or a locked file, is reported only
					// as false.
					return false;
				}
			}
			else
				return false;

			Saved = true;

			return true;
		}
		/// <summary>
		/// Retrieving encoder for image
		/// </summary>
		/// <param name="mimeType">mime type of image</param>
		/// <returns>encoder info</returns>
        private System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			int j;

			System.Drawing.Imaging.ImageCodecInfo[] encoders;
			encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
			// Returns the first installed GDI+ encoder whose MIME type matches exactly, or null
			// when there is none; callers treat null as failure.
			for(j = 0; j < encoders.Length; ++j)
			{
				if(encoders[j].MimeType == mimeType)
					return encoders[j];    
			}
			return null;
		}

		private System.Drawing.Imaging.EncoderParameters Set_JPEG_Quality(long jpegQuality)
		{
			System.Drawing.Imaging.EncoderParameters JPEGParams;
			JPEGParams = new System.Drawing.Imaging.EncoderParameters(1);
			JPEGParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality,jpegQuality);
			return JPEGParams;
		}

		private System.Drawing.Imaging.EncoderParameters Set_TIF_Compression(long tifCompression)
		{
			System.Drawing.Imaging.EncoderParameters TIFFParams;
			TIFFParams = new System.Drawing.Imaging.EncoderParameters(1);
			TIFFParams.Param[0] =
				new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Compression, tifCompression);
			return TIFFParams;
		}

		/// <summary>
		/// Retrieving device mode of printer
		/// </summary>
		/// <param name="deviceName">device name</param>
		/// <returns>device mode memory or IntPtr.Zero</returns>
		private IntPtr SetupPrinter(string deviceName)
		{
			IntPtr hPrt			= IntPtr.Zero;
			IntPtr ptrDevMode	= IntPtr.Zero;

			PrinterNative.OpenPrinter( deviceName, out hPrt,IntPtr.Zero);

			if(hPrt == IntPtr.Zero)
				return IntPtr.Zero;

			// The first call with mode 0 returns the size the DEVMODE buffer needs; the second
			// call fills the allocated buffer.
			int nNeeded = PrinterNative.DocumentProperties(IntPtr.Zero, hPrt, deviceName, IntPtr.Zero, IntPtr.Zero, 0);
			// The caller owns this CoTaskMem block and must free it with FreeCoTaskMem.
			ptrDevMode = Marshal.AllocCoTaskMem(nNeeded);

			int iResult = PrinterNative.DocumentProperties(IntPtr.Zero, hPrt, deviceName, ptrDevMode, IntPtr.Zero, 2);
			PrinterNative.ClosePrinter( hPrt );
			if (iResult != 1)
				return IntPtr.Zero;

			return ptrDevMode;
		}
		/// <summary>
		/// Capturing for sending image via Email
		/// </summary>
		/// <param name="image">image as object</param>
		/// <returns>true if success</returns>
		public override bool SendMail(object image)
		{
			
			System.Drawing.Bitmap bitmapImage = (System.Drawing.Bitmap)image;

			// Cancelling the format form aborts the mail without creating a file.
			if(settings.mailAskFileFormat)
			{
				MailFormatForm gff = new MailFormatForm(settings);

				if(gff.ShowDialog() != DialogResult.OK) 
				{
					return false;
				}
			}

			// The attachment is always written to one fixed name in the temp folder, so each mail
			// overwrites the previous one.
			string temp = Path.GetTempPath() + "ScreenDiscoverer" + settings.GetExtensionMail();

			System.Drawing.Imaging.ImageCodecInfo ici = null;
			System.Drawing.Imaging.EncoderParameters parEncoderParams = null;
			switch(settings.mailFormat)
			{
				case ImageFormats.Bmp: ici = GetEncoderInfo("image/bmp");break;
				case ImageFormats.Gif: ici = GetEncoderInfo("image/gif");break;
				case ImageFormats.Jpeg: 
					ici = GetEncoderInfo("image/jpeg");
					parEncoderParams = 
						Set_JPEG_Quality((long)settings.mailJPEGQuality);
					break;
				case ImageFormats.Tiff: ici = GetEncoderInfo("image/tiff");
					parEncoderParams =
						Set_TIF_Compression((int)settings.mailTIFFCompression);
					break;
				case ImageFormats.Png: ici = GetEncoderInfo("image/png");break;
			}

			if (ici != null) 
			{
				try 
				{
					bitmapImage.Save(
						temp, 
						ici, 
						parEncoderParams);
					
					Components.MAPIMail mapiMail = new Components.MAPIMail();

					if( !mapiMail.Login(IntPtr.Zero) )
					{
						MessageBox.Show("MAPI login error!","Error!");
						// Sets the floating-point control word with _controlfp after MAPI work, on
						// every exit path below.
						FloatingPointNative._controlfp(0x8001f,0xfffff);
						return false;
					}

					// Attachment and recipient are added only after a successful login; logoff
					// follows both send outcomes.
					mapiMail.AttachFile(temp);
					mapiMail.AddRecip("", settings.mailTo, false);
					if(mapiMail.SendMessage(settings.mailSubject, settings.mailBody))
					{
						mapiMail.Logoff();
						FloatingPointNative._controlfp(0x8001f,0xfffff);
					}
					else
					{
						mapiMail.Logoff();
                        MessageBox.Show("MAPI send message error!", "Error!");
						FloatingPointNative._controlfp(0x8001f,0xfffff);
						return false;
					}

					Saved = true;
					return true;
				}
				catch(Exception)
				{
					FloatingPointNative._controlfp(0x8001f,0xfffff);
					return false;
				}

			}
			else
				return false;
		}

		/// <summary>
		/// Capturing for priniting
		/// </summary>
		/// <param name="image">image as object</param>
		/// <returns>true if success</returns>
		public override bool Print(object image)
		{
			System.Drawing.Bitmap bitmapImage = (System.Drawing.Bitmap)image;
			IntPtr hPrinterDevMode = IntPtr.Zero;
			string printerName = "";

			try
			{
				
				// An empty device name falls back to the default printer even when a specific
				// printer is configured.
				if(settings.printUsedefaultPrinter || settings.printDeviceName == "")
				{
					System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
					printerName = pd.PrinterSettings.PrinterName;

					if(printerName != null)
					{
						if(printerName != "")
						{
							hPrinterDevMode = SetupPrinter(printerName);
						}
					}
				}
				else
				{
					printerName = settings.printDeviceName;

					// The buffer holds the public DEVMODE fields followed directly by the
					// driver-private bytes. With dmSize 220 and dmDriverExtra 100 it is 320 bytes,
					// and the private part is copied to offset 220.
					int iSize = settings.printDevMode.dmSize + settings.printDevMode.dmDriverExtra;
				
					hPrinterDevMode = Marshal.AllocCoTaskMem(iSize);
					Marshal.StructureToPtr(settings.printDevMode, hPrinterDevMode,false);
					IntPtr hMem	= new IntPtr(hPrinterDevMode.ToInt64() + settings.printDevMode.dmSize);
					MemoryNative.RtlMoveMemory(hMem,settings.printDevModeEx,settings.printDevMode.dmDriverExtra);
				}

				if(printerName != "")
				{

					// GetHbitmap creates a GDI bitmap handle that PrintImage receives as is.
					IntPtr hBitmap = bitmapImage.GetHbitmap();

					int iResult = 	HelperNative.PrintImage (
						hBitmap,
						new System.Text.StringBuilder(printerName),
						hPrinterDevMode,
						bitmapImage.Width,
						bitmapImage.Height,
						settings.printMarginLeft,
						settings.printMarginRight,
						settings.printMarginTop,
						settings.printMarginBottom,
						(int)settings.printImagePosition
						);

					// The DEVMODE buffer is freed here after printing, or in the catch block on an
					// exception.
					if ( hPrinterDevMode != IntPtr.Zero )
						Marshal.FreeCoTaskMem( hPrinterDevMode );
					// Result 0 means success; 1 and 2 get specific messages, and every non-zero
					// result returns false.
					switch(iResult)
					{
						case 1:
						{
							MessageBox.Show("Error opening printer","Error");
							break;
						}
						case 2:
						{
							MessageBox.Show("Error getting display metrics","Error");
							break;
						}
							
					}

					if(iResult != 0)
					{
						return false;
					}
				}
				else
				{
					// With no printer name, nothing is printed but the method still falls through
					// to report success.
					MessageBox.Show("No default printer or no printers installed in system","Error");
				}
			}
			catch(Exception)
			{
				if ( hPrinterDevMode != IntPtr.Zero )
					Marshal.FreeCoTaskMem( hPrinterDevMode );
				return false;
			}

			Saved = true;
			return true;
		}
		#endregion

		#region Getting information Functions

		/// <summary>
		/// Retrieving information dependently on file format settings
		/// </summary>
		/// <returns>true if success</returns>
		private bool grabInformationForFile()
		{
			usedSaveFileName = refreshSettingsSaveFileName();
			return true;
		}
		#endregion

		#region Properties

		public override bool CanCopy
		{
			get
			{
				return true;
			}
		}

		public override bool CanSaveAs
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// True if a printer is available for printing
		/// </summary>
		public override bool CanPrint
		{
			get
			{
				// When a specific printer is configured, only a non-empty device name is required.
				// Otherwise the default printer name must be present and not the placeholder text.
				System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
				if(!settings.printUsedefaultPrinter)
				{
					return settings.printDeviceName != "";
				}
				if(pd.PrinterSettings.PrinterName == null || pd.PrinterSettings.PrinterName == "")
				{
					return false;
				}
				return pd.PrinterSettings.PrinterName != "<no default printer>";
			}
		}

		public override bool CanMail
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Used file name
		/// </summary>
		public override string FileName
		{
			get
			{
				// Returns the full file name in use.
				return usedSaveFileName;
			}
		}

		/// <summary>
		/// Name of current destination
		/// </summary>
		public override string DisplayName
		{
			get
			{
				// workSettings is assigned only in CanSave, so this property and Destination
				// require CanSave to have been called first.
				switch(workSettings.Destination)
				{
					case Destinations.Clipboard: return "Clipboard";
					case Destinations.File: return "File";
					case Destinations.Printer: return "Printer";
					case Destinations.Mail: return "Mail";
				}
				return "";
			}
		}

		public override CapturerModes Mode
		{
			get
			{
				return CapturerModes.Image;
			}
		}

		public override Destinations Destination
		{
			get
			{
				return workSettings.Destination;
			}
		}
		#endregion
	}
}
