/*
 * Managed delegate for AfterSave, receiving the BSTR file name as string.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_AfterSaveEventHandler([In][MarshalAs(UnmanagedType.BStr)] string FileName);
}
