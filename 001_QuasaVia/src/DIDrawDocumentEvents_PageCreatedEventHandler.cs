/*
 * Managed delegate for PageCreated, receiving the Page as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIDrawDocumentEvents_PageCreatedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Page Page);
}
