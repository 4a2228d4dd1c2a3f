/*
 * Managed delegate for ShapeMoved, receiving the Shape as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_ShapeMovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
}
