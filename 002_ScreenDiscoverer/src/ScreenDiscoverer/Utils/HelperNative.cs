using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// The program's own dialog and printing helpers: a save file dialog whose hooks open the
	/// format options, and printing a bitmap on a page with margins and a position.
	/// </summary>
	public class HelperNative
	{
		/// <summary>
		/// Says (1) whether the format at this filter index has options
		/// </summary>
		public delegate uint PreviewCallbackHook_Procedure(int filterIndex);
		/// <summary>
		/// Opens the options of the format at this filter index
		/// </summary>
		public delegate uint OpenDialogHook_Procedure(int filterIndex);

		/// <summary>
		/// Save file dialog. The filter is in common-dialog form (description and pattern parted by
		/// NULs); file holds the proposed name and gets the chosen one, ext its extension, and
		/// filterIndex (1-based) the chosen filter. When that format has options, they are asked
		/// for after the name. Returns 0 when cancelled.
		/// </summary>
		public static int GetSaveFileNameEx(IntPtr owner, PreviewCallbackHook_Procedure previewHook, OpenDialogHook_Procedure optionsHook,
			string filter, string initialDirectory, StringBuilder file, int fileSize, StringBuilder ext, int extSize, ref int filterIndex)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = string.Join("|", filter.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries));
				dialog.FilterIndex = filterIndex > 0 ? filterIndex : 1;
				dialog.AddExtension = true;
				string name = file.ToString();
				dialog.InitialDirectory = name != "" && Path.GetDirectoryName(name) != "" ? Path.GetDirectoryName(name) : initialDirectory;
				dialog.FileName = Path.GetFileName(name);
				if (dialog.ShowDialog(Control.FromHandle(owner)) != DialogResult.OK)
					return 0;
				filterIndex = dialog.FilterIndex;
				if (previewHook(filterIndex) != 0)
					optionsHook(filterIndex);
				file.Length = 0;
				file.Append(dialog.FileName, 0, Math.Min(dialog.FileName.Length, fileSize));
				ext.Length = 0;
				ext.Append(Path.GetExtension(dialog.FileName).TrimStart('.'));
				return 1;
			}
		}

		/// <summary>
		/// Prints the bitmap on one page of the named printer. Margins are in tenths of a millimetre
		/// (the paper size unit of DEVMODE); an image larger than the space between them is shrunk.
		/// Position is a BrataRex.ImageBox.ImagePositions value. Returns 0 on success, 1 when the
		/// printer can't be opened, 2 when the screen resolution can't be read.
		/// </summary>
		public static int PrintImage(IntPtr hBitmap, StringBuilder printer, IntPtr devMode, int width, int height,
			int left, int right, int top, int bottom, int position)
		{
			PrintDocument document = new PrintDocument();
			document.PrinterSettings.PrinterName = printer.ToString();
			if (!document.PrinterSettings.IsValid)
				return 1;
			if (devMode != IntPtr.Zero)
			{
				PrinterNative.DEVMODE mode = (PrinterNative.DEVMODE)Marshal.PtrToStructure(devMode, typeof(PrinterNative.DEVMODE));
				document.DefaultPageSettings.Landscape = mode.dmOrientation == 2;
			}
			float dpiX, dpiY;
			try
			{
				using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
				{
					dpiX = screen.DpiX;
					dpiY = screen.DpiY;
				}
			}
			catch (Exception)
			{
				return 2;
			}
			using (Bitmap image = System.Drawing.Image.FromHbitmap(hBitmap))
			{
				document.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					// Page units are hundredths of an inch.
					Rectangle page = e.PageBounds;
					Rectangle area = Rectangle.FromLTRB(page.Left + left * 100 / 254, page.Top + top * 100 / 254,
						page.Right - right * 100 / 254, page.Bottom - bottom * 100 / 254);
					SizeF size = new SizeF(width * 100f / dpiX, height * 100f / dpiY);
					float scale = Math.Min(1f, Math.Min(area.Width / size.Width, area.Height / size.Height));
					size = new SizeF(size.Width * scale, size.Height * scale);
					// Positions run left, centre, right, each middle, up, down.
					int column = (position - 1) / 3, row = (position - 1) % 3;
					float x = area.Left + (area.Width - size.Width) * (column == 0 ? 0f : column == 1 ? 0.5f : 1f);
					float y = area.Top + (area.Height - size.Height) * (row == 1 ? 0f : row == 0 ? 0.5f : 1f);
					e.Graphics.DrawImage(image, x, y, size.Width, size.Height);
				};
				document.Print();
			}
			return 0;
		}
	}
}
