/*
 * Managed delegate for OpenDocument, receiving the Document as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_OpenDocumentEventHandler([In][MarshalAs(UnmanagedType.Interface)] Document Document);
}
