/*
 * Managed delegate for LayerCreated, receiving the Layer as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIDrawDocumentEvents_LayerCreatedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);
}
