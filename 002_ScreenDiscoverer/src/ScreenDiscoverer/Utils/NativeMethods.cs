/*
 * Declares P/Invoke entry points, grouped by native library: user32 for windows, messages and
 * hotkeys, winmm for sound, winspool for printer settings, kernel32 for byte copies and msvcrt for
 * the floating-point control word. WindowPicker calls EnumWindows with a callback that filters
 * windows through IsWindowVisible and GetWindowRect. A printer handle from OpenPrinter is used by
 * DocumentProperties and then released with ClosePrinter.
 */
using System;
using System.Runtime.InteropServices;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// User32 and winmm entry points of the program's windows, sound and hotkeys.
	/// </summary>
	public class NativeMethods
	{
		[DllImport("user32.dll")]
		public static extern IntPtr GetDesktopWindow();

		[DllImport("user32.dll")]
		public static extern bool LockWindowUpdate(IntPtr hWndLock);

		/// <summary>
		/// Returning true continues the enumeration and false stops it; WindowPicker's callback
		/// returns true for every window.
		/// </summary>
		public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

		/// <summary>
		/// Calls back synchronously for each top-level window in Z order, topmost first, which
		/// WindowPicker relies on when it outlines the first rectangle containing the mouse.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern bool IsWindowVisible(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		/// <summary>
		/// Right and Bottom are exclusive edges, so Left 10 and Right 110 give a width of 100
		/// through Rectangle.FromLTRB.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

		/// <summary>
		/// Overload for messages whose lParam points to a string.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hWnd, uint msg, uint wParam, string lParam);

		/// <summary>
		/// SetLastError lets a caller read Marshal.GetLastWin32Error when registration fails; an id
		/// is later unregistered with the same window handle.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		[DllImport("winmm.dll", CharSet = CharSet.Auto)]
		public static extern bool PlaySound(string pszSound, UIntPtr hmod, uint fdwSound);
	}

	/// <summary>
	/// Winspool entry points for a printer's document settings.
	/// </summary>
	public class PrinterNative
	{
		[DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

		/// <summary>
		/// With no output buffer and fMode 0 it returns the byte size a full DEVMODE, driver data
		/// included, needs.
		/// </summary>
		[DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

		[DllImport("winspool.drv", SetLastError = true)]
		public static extern bool ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// Field order and sizes must match the native layout; changing one shifts every later
		/// field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct DEVMODE
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			/// <summary>
			/// dmDriverExtra bytes of driver data follow the dmSize bytes of the public part.
			/// </summary>
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
			public short dmOrientation;
			public short dmPaperSize;
			public short dmPaperLength;
			public short dmPaperWidth;
			public short dmScale;
			public short dmCopies;
			public short dmDefaultSource;
			public short dmPrintQuality;
			public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmFormName;
			public short dmLogPixels;
			public int dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod;
			public int dmICMIntent;
			public int dmMediaType;
			public int dmDitherType;
			public int dmReserved1;
			public int dmReserved2;
			public int dmPanningWidth;
			public int dmPanningHeight;
		}
	}

	public class MemoryNative
	{
		/// <summary>
		/// Copies size bytes; both buffers must hold at least that many.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern void RtlMoveMemory(IntPtr dest, byte[] src, int size);

		[DllImport("kernel32.dll")]
		public static extern void RtlMoveMemory(byte[] dest, IntPtr src, int size);
	}

	public class FloatingPointNative
	{
		/// <summary>
		/// Changes only the control-word bits selected by mask and returns the resulting word; a
		/// mask of 0 just reads it.
		/// </summary>
		[DllImport("msvcrt.dll")]
		public static extern int _controlfp(int newControl, int mask);
	}
}
