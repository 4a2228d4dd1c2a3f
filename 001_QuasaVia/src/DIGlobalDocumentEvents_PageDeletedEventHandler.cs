/*
 * Managed delegate for PageDeleted, receiving the Page as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_PageDeletedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Page Page);
}
