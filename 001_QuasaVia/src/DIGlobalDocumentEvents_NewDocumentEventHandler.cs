/*
 * Managed delegate for NewDocument, receiving the Document as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_NewDocumentEventHandler([In][MarshalAs(UnmanagedType.Interface)] Document Document);
}
