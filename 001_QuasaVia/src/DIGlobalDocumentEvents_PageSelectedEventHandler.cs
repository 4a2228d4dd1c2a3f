/*
 * Managed delegate for PageSelected, receiving the Page as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_PageSelectedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Page Page);
}
