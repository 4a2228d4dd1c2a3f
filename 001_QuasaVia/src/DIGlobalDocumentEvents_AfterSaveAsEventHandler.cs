/*
 * Managed delegate for AfterSaveAs, receiving the BSTR file name as string.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_AfterSaveAsEventHandler([In][MarshalAs(UnmanagedType.BStr)] string FileName);
}
