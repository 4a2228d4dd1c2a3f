/*
 * Managed delegate for ShapeDeleted, receiving the Shape as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_ShapeDeletedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
}
