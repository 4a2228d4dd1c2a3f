/*
 * Managed delegate for ShapeCreated, receiving the Shape as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIDrawDocumentEvents_ShapeCreatedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
}
