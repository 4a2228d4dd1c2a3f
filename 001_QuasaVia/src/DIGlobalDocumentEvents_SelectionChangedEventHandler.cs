/*
 * Managed delegate for SelectionChanged, receiving one Shape as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_SelectionChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
}
